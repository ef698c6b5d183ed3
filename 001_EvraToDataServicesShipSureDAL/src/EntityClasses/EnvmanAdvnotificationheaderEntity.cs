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
	/// Entity class which represents the entity 'EnvmanAdvnotificationheader'.
	/// </summary>
	[Serializable]
	public class EnvmanAdvnotificationheaderEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity> _envmanAdvnotificationrecords;
		private CompanyEntity _company;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private PortEntity _port;
		private PortEntity _portLastDelPort;
		private PortEntity _portLastPort;
		private PortEntity _portNextDelPort;
		private PortEntity _portNextPort;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static EnvmanAdvnotificationheaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EnvmanAdvnotificationheaderEntity():base("EnvmanAdvnotificationheaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanAdvnotificationheaderEntity(IEntityFields2 fields):base("EnvmanAdvnotificationheaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator instance which will be responsible for validating the entity.</param>
		public EnvmanAdvnotificationheaderEntity(IValidator validator):base("EnvmanAdvnotificationheaderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ennId">PK value for EnvmanAdvnotificationheader which data should be fetched into this EnvmanAdvnotificationheader object</param>
		public EnvmanAdvnotificationheaderEntity(System.String ennId):base("EnvmanAdvnotificationheaderEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key does not fetch anything; the entity stays new until an adapter fills
			// it.
			this.EnnId = ennId;
		}

		/// <summary> CTor</summary>
		/// <param name="ennId">PK value for EnvmanAdvnotificationheader which data should be fetched into this EnvmanAdvnotificationheader object</param>
		/// <param name="validator">The custom validator object for this EnvmanAdvnotificationheaderEntity</param>
		public EnvmanAdvnotificationheaderEntity(System.String ennId, IValidator validator):base("EnvmanAdvnotificationheaderEntity")
		{
			InitClassEmpty(validator, null);
			this.EnnId = ennId;
		}
		/// <summary> Protected CTor for deserialization using the ISerializable interface. This constructor is used for deserializing the entity objects after serialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanAdvnotificationheaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this constructor path, so the rules dictionary
			// must be created here or ValidateThis would hit null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// With fast serialization the related entities were never written by GetObjectData, so
			// reading them here would fail; both sides must check the same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanAdvnotificationrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>)info.GetValue("_envmanAdvnotificationrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				// Each restored related entity is hooked to OnEntityAfterSave again, because event
				// subscriptions are not serialized.
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portLastDelPort = (PortEntity)info.GetValue("_portLastDelPort", typeof(PortEntity));
				if(_portLastDelPort!=null)
				{
					_portLastDelPort.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portLastPort = (PortEntity)info.GetValue("_portLastPort", typeof(PortEntity));
				if(_portLastPort!=null)
				{
					_portLastPort.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portNextDelPort = (PortEntity)info.GetValue("_portNextDelPort", typeof(PortEntity));
				if(_portNextDelPort!=null)
				{
					_portNextDelPort.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portNextPort = (PortEntity)info.GetValue("_portNextPort", typeof(PortEntity));
				if(_portNextPort!=null)
				{
					_portNextPort.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after every related member is restored, so the fixup sees the complete
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field has been changed. It will sync the field changes into the related entity, if the entity is in memory.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching in-memory related entity, so
			// navigator and key value never disagree. The relation is signalled, but the FK field
			// is left alone because it has just been set.
			switch((EnvmanAdvnotificationheaderFieldIndex)fieldIndex)
			{
				case EnvmanAdvnotificationheaderFieldIndex.CmpIdPortAgency:
					DesetupSyncCompany(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.EalIdStatus:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.EnnCertBy:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.EnnLastDelPort:
					DesetupSyncPortLastDelPort(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.EnnLastPort:
					DesetupSyncPortLastPort(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.EnnNextDelPort:
					DesetupSyncPortNextDelPort(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.EnnNextPort:
					DesetupSyncPortNextPort(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.EnnPort:
					DesetupSyncPort(true, false);
					break;
				case EnvmanAdvnotificationheaderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets this entity as the parent of the passed entity by assigning the entity to the related property</summary>
		/// <param name="propertyName">Name of the related property to assign to</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "PortLastDelPort":
					this.PortLastDelPort = (PortEntity)entity;
					break;
				case "PortLastPort":
					this.PortLastPort = (PortEntity)entity;
					break;
				case "PortNextDelPort":
					this.PortNextDelPort = (PortEntity)entity;
					break;
				case "PortNextPort":
					this.PortNextPort = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "EnvmanAdvnotificationrecords":
					this.EnvmanAdvnotificationrecords.Add((EnvmanAdvnotificationrecordEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a property name of the requested type</summary>
		/// <param name="fieldName">Type of the fieldName to return the relations for.</param>
		/// <returns>RelationCollection with relation objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a property name of the requested type</summary>
		/// <param name="fieldName">Type of the fieldName to return the relations for.</param>
		/// <returns>RelationCollection with relation objects</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection rather than an error, so callers
			// that index [0] must pass a known name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdPortAgency);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingEnnCertBy);
					break;
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdStatus);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingEnnPort);
					break;
				case "PortLastDelPort":
					toReturn.Add(Relations.PortEntityUsingEnnLastDelPort);
					break;
				case "PortLastPort":
					toReturn.Add(Relations.PortEntityUsingEnnLastPort);
					break;
				case "PortNextDelPort":
					toReturn.Add(Relations.PortEntityUsingEnnNextDelPort);
					break;
				case "PortNextPort":
					toReturn.Add(Relations.PortEntityUsingEnnNextPort);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "EnvmanAdvnotificationrecords":
					toReturn.Add(Relations.EnvmanAdvnotificationrecordEntityUsingEnnId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether this entity has one-way relations set with the property with the name specified</summary>
		/// <param name="propertyName">Name of the property for which the check has to be done</param>
		/// <returns>true if the property has one-way relations set, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// This entity defines no one-way relations of its own, so the count stays 0 and
				// the answer for a null name comes from the base class.
				case null:
					return (numberOfOneWayRelations>0 || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the IEntityCore related entity to the IEntityCore passed as a parameter, for the relation specified by the fieldName parameter</summary>
		/// <param name="relatedEntity">IEntityCore to set as a related entity</param>
		/// <param name="fieldName">Name of the FieldName representing the meta-data for the RelationType to use.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "PortLastDelPort":
					SetupSyncPortLastDelPort(relatedEntity);
					break;
				case "PortLastPort":
					SetupSyncPortLastPort(relatedEntity);
					break;
				case "PortNextDelPort":
					SetupSyncPortNextDelPort(relatedEntity);
					break;
				case "PortNextPort":
					SetupSyncPortNextPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "EnvmanAdvnotificationrecords":
					this.EnvmanAdvnotificationrecords.Add((EnvmanAdvnotificationrecordEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity, which is related to this entity through the IEntityCore related entity referenced by the property with the name passed in. If the instance passed equals the found related entity, it won't be unset.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the FieldName representing the meta-data for the RelationType to use.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					// Unset here resets the FK field as well, the opposite of the FK-change path,
					// because the relation itself is being removed.
					DesetupSyncCompany(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "PortLastDelPort":
					DesetupSyncPortLastDelPort(false, true);
					break;
				case "PortLastPort":
					DesetupSyncPortLastPort(false, true);
					break;
				case "PortNextDelPort":
					DesetupSyncPortNextDelPort(false, true);
					break;
				case "PortNextPort":
					DesetupSyncPortNextPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "EnvmanAdvnotificationrecords":
					PerformRelatedEntityRemoval(this.EnvmanAdvnotificationrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity instance references through 1:n relations or n:m</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns nothing because this header is never saved as a dependent of another entity
			// through a 1:n relation it holds.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity instance is referenced by through 1:n relations or n:m</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The many-to-one targets are what this header depends on; they are listed so they can
			// be saved before it and its foreign keys are filled in.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_portLastDelPort!=null)
			{
				toReturn.Add(_portLastDelPort);
			}
			if(_portLastPort!=null)
			{
				toReturn.Add(_portLastPort);
			}
			if(_portNextDelPort!=null)
			{
				toReturn.Add(_portNextDelPort);
			}
			if(_portNextPort!=null)
			{
				toReturn.Add(_portNextPort);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}

			return toReturn;
		}
		
		/// <summary>Gets a collection of all referenced EntityCollections.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanAdvnotificationrecords);
			return toReturn;
		}

		#region Custom Serializer info code

		/// <summary> Gets the info object containing the serialized data, name it uses and namespace it uses.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The records collection is written only when it has items and this entity is not
				// marked for deletion; otherwise null is written and it comes back as null, to be
				// recreated empty on first access.
				info.AddValue("_envmanAdvnotificationrecords", ((_envmanAdvnotificationrecords!=null) && (_envmanAdvnotificationrecords.Count > 0) && !this.MarkedForDeletion)?_envmanAdvnotificationrecords:null);
				// A header marked for deletion drops its related entities from the stream, so a
				// deleted entity does not carry its graph along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_portLastDelPort", (!this.MarkedForDeletion?_portLastDelPort:null));
				info.AddValue("_portLastPort", (!this.MarkedForDeletion?_portLastPort:null));
				info.AddValue("_portNextDelPort", (!this.MarkedForDeletion?_portNextDelPort:null));
				info.AddValue("_portNextPort", (!this.MarkedForDeletion?_portNextPort:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary> Returns all defined relations for this entity</summary>
		/// <returns>List of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanAdvnotificationheaderRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entities of type 'EnvmanAdvnotificationrecord'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'EnvmanAdvnotificationrecord'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdvnotificationrecordFields.EnnId, null, ComparisonOperator.Equal, this.EnnId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'Company'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'Company'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdPortAgency));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'CrewPersonalDetail'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'CrewPersonalDetail'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.EnnCertBy));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'EnvmanAttributeLookup'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'EnvmanAttributeLookup'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdStatus));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'Port'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'Port'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EnnPort));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'Port'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'Port'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortLastDelPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EnnLastDelPort));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'Port'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'Port'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortLastPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EnnLastPort));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'Port'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'Port'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortNextDelPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EnnNextDelPort));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'Port'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'Port'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortNextPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.EnnNextPort));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'Vessel'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'Vessel'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket with the filter to fetch the related entity of type 'CrewPersonalDetailsTemp'.</summary>
		/// <returns>IRelationPredicateBucket object initialized with the filter for the related entity 'CrewPersonalDetailsTemp'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary> Creates a new EntityFactory instance which is capable of creating new entity objects of this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationheaderEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections to the collectionsqueue, so they are queued for saving.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Order matters: the base class's collections come first and this one last, the same
			// order GetFromMemberEntityCollectionsQueue reads them back.
			collectionsQueue.Enqueue(_envmanAdvnotificationrecords);
		}

		/// <summary>
		/// Gets the member entity collections from the collectionsqueue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_envmanAdvnotificationrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>
		/// Determines whether this entity has populated member entity collections, including foreign.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollection = false;
			// Counts a collection as populated as soon as it exists, even when it is empty.
			hasPopulatedCollection |= (_envmanAdvnotificationrecords != null);
			return hasPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>
		/// Creates the member entity collections queue and returns it with the initialized collections. Used by Fetch Logic.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The bool queue which controls if the collections segment in the collectionsQueue has to be initialized or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Must take exactly one flag from requiredQueue, after the base class takes its own,
			// so the order of collections matches AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationrecordEntityFactory))) : null);
		}

		/// <summary>
		///  Gets all related data objects, referenced by this entity. Used by DataAccessAdapter.FetchEntityCollection recursive fetch logic.
		/// </summary>
		/// <returns>A Dictionary with per name (of the property in this Entity object which reference it) an IEntity2 or IEntityCollection2 object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("Port", _port);
			toReturn.Add("PortLastDelPort", _portLastDelPort);
			toReturn.Add("PortLastPort", _portLastPort);
			toReturn.Add("PortNextDelPort", _portNextDelPort);
			toReturn.Add("PortNextPort", _portNextPort);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("EnvmanAdvnotificationrecords", _envmanAdvnotificationrecords);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // The per-field tables are all empty; they exist so every field name has an entry when
            // looked up.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdPortAgency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnAllWasteDel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnArrival", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnCertBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnDeparture", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnLastDel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnLastDelPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnLastPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnNextDelPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnNextPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnNotificationDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnReopenRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticEnvmanAdvnotificationheaderRelations.CompanyEntityUsingCmpIdPortAgencyStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheaders", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.CmpIdPortAgency } );
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Skips the work when the same instance is assigned again, which avoids detaching and
			// reattaching and resetting the FK on a no-op.
			if(_company!=relatedEntity)
			{
				// The old company is detached before the new one is stored; otherwise the old
				// instance would keep this header in its reverse collection.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticEnvmanAdvnotificationheaderRelations.CompanyEntityUsingCmpIdPortAgencyStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticEnvmanAdvnotificationheaderRelations.CrewPersonalDetailEntityUsingEnnCertByStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheaders", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.EnnCertBy } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticEnvmanAdvnotificationheaderRelations.CrewPersonalDetailEntityUsingEnnCertByStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticEnvmanAdvnotificationheaderRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheaders", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.EalIdStatus } );
			_envmanAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticEnvmanAdvnotificationheaderRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnPortStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheaders", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.EnnPort } );
			_port = null;
		}

		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnPortStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _portLastDelPort</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortLastDelPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection name differs for each port role, so each of the five port
			// navigators syncs with its own collection on PortEntity and a single port can fill
			// several roles without clashing.
			this.PerformDesetupSyncRelatedEntity( _portLastDelPort, new PropertyChangedEventHandler( OnPortLastDelPortPropertyChanged ), "PortLastDelPort", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnLastDelPortStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheadersLastDelPort", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.EnnLastDelPort } );
			_portLastDelPort = null;
		}

		/// <summary> setups the sync logic for member _portLastDelPort</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortLastDelPort(IEntityCore relatedEntity)
		{
			if(_portLastDelPort!=relatedEntity)
			{
				DesetupSyncPortLastDelPort(true, true);
				_portLastDelPort = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portLastDelPort, new PropertyChangedEventHandler( OnPortLastDelPortPropertyChanged ), "PortLastDelPort", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnLastDelPortStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortLastDelPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _portLastPort</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortLastPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portLastPort, new PropertyChangedEventHandler( OnPortLastPortPropertyChanged ), "PortLastPort", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnLastPortStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheadersLastPort", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.EnnLastPort } );
			_portLastPort = null;
		}

		/// <summary> setups the sync logic for member _portLastPort</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortLastPort(IEntityCore relatedEntity)
		{
			if(_portLastPort!=relatedEntity)
			{
				DesetupSyncPortLastPort(true, true);
				_portLastPort = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portLastPort, new PropertyChangedEventHandler( OnPortLastPortPropertyChanged ), "PortLastPort", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnLastPortStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortLastPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _portNextDelPort</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortNextDelPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portNextDelPort, new PropertyChangedEventHandler( OnPortNextDelPortPropertyChanged ), "PortNextDelPort", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnNextDelPortStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheadersNextDelPort", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.EnnNextDelPort } );
			_portNextDelPort = null;
		}

		/// <summary> setups the sync logic for member _portNextDelPort</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortNextDelPort(IEntityCore relatedEntity)
		{
			if(_portNextDelPort!=relatedEntity)
			{
				DesetupSyncPortNextDelPort(true, true);
				_portNextDelPort = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portNextDelPort, new PropertyChangedEventHandler( OnPortNextDelPortPropertyChanged ), "PortNextDelPort", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnNextDelPortStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortNextDelPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _portNextPort</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortNextPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portNextPort, new PropertyChangedEventHandler( OnPortNextPortPropertyChanged ), "PortNextPort", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnNextPortStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheadersNextPort", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.EnnNextPort } );
			_portNextPort = null;
		}

		/// <summary> setups the sync logic for member _portNextPort</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortNextPort(IEntityCore relatedEntity)
		{
			if(_portNextPort!=relatedEntity)
			{
				DesetupSyncPortNextPort(true, true);
				_portNextPort = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portNextPort, new PropertyChangedEventHandler( OnPortNextPortPropertyChanged ), "PortNextPort", StaticEnvmanAdvnotificationheaderRelations.PortEntityUsingEnnNextPortStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortNextPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticEnvmanAdvnotificationheaderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheaders", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticEnvmanAdvnotificationheaderRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticEnvmanAdvnotificationheaderRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "EnvmanAdvnotificationheaders", resetFKFields, new int[] { (int)EnvmanAdvnotificationheaderFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticEnvmanAdvnotificationheaderRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanAdvnotificationheaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as given; only when none are passed is a
			// fresh field set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected components
			// can see them.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static EnvmanAdvnotificationheaderRelations Relations
		{
			// A new relations object is built on every access, so keep a local copy if you need it
			// in a loop.
			get	{ return new EnvmanAdvnotificationheaderRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Gets the static relation collection, which represents related EnvmanAdvnotificationrecord entities for the 1:n relation which represents this entity being the 'parent' in that relation. This means a static collection for 'PrefetchPathEnvmanAdvnotificationrecords'
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdvnotificationrecords
		{
			// The index 0 lookup relies on GetRelationsForField returning exactly one relation for
			// this name; renaming the case there would make this throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdvnotificationrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdvnotificationrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationrecordEntity, 0, null, null, null, null, "EnvmanAdvnotificationrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingCmpIdPortAgency for related entity Company. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingEnnCertBy for related entity CrewPersonalDetail. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingEalIdStatus for related entity EnvmanAttributeLookup. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingEnnPort for related entity Port. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingEnnLastDelPort for related entity PortLastDelPort. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPortLastDelPort
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("PortLastDelPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "PortLastDelPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingEnnLastPort for related entity PortLastPort. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPortLastPort
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("PortLastPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "PortLastPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingEnnNextDelPort for related entity PortNextDelPort. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPortNextDelPort
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("PortNextDelPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "PortNextDelPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingEnnNextPort for related entity PortNextPort. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPortNextPort
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("PortNextPort")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "PortNextPort", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingVesId for related entity Vessel. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Gets the static relation element which represents the relation between this entity and the relation EnvmanAdvnotificationheaderEntityUsingCrwIdTp for related entity CrewPersonalDetailsTemp. This means a static instance of a PrefetchPathElement2.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>
		/// Gets the custom properties hashtable per field for this entity type.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable per field for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CmpIdPortAgency property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String CmpIdPortAgency
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.CmpIdPortAgency, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.CmpIdPortAgency, value); }
		}

		/// <summary> The CrwIdTp property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The EalIdStatus property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EalIdStatus, value); }
		}

		/// <summary> The EnnAllWasteDel property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual Nullable<System.Boolean> EnnAllWasteDel
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnAllWasteDel, false); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnAllWasteDel, value); }
		}

		/// <summary> The EnnArrival property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual Nullable<System.DateTime> EnnArrival
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnArrival, false); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnArrival, value); }
		}

		/// <summary> The EnnCertBy property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnCertBy
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnCertBy, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnCertBy, value); }
		}

		/// <summary> The EnnCreatedOn property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual Nullable<System.DateTime> EnnCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnCreatedOn, false); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnCreatedOn, value); }
		}

		/// <summary> The EnnDeleted property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual Nullable<System.Boolean> EnnDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnDeleted, false); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnDeleted, value); }
		}

		/// <summary> The EnnDeparture property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual Nullable<System.DateTime> EnnDeparture
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnDeparture, false); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnDeparture, value); }
		}

		/// <summary> The EnnId property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnId
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnId, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnId, value); }
		}

		/// <summary> The EnnLastDel property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual Nullable<System.DateTime> EnnLastDel
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnLastDel, false); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnLastDel, value); }
		}

		/// <summary> The EnnLastDelPort property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnLastDelPort
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnLastDelPort, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnLastDelPort, value); }
		}

		/// <summary> The EnnLastPort property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnLastPort
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnLastPort, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnLastPort, value); }
		}

		/// <summary> The EnnLocation property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnLocation
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnLocation, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnLocation, value); }
		}

		/// <summary> The EnnNextDelPort property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnNextDelPort
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnNextDelPort, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnNextDelPort, value); }
		}

		/// <summary> The EnnNextPort property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnNextPort
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnNextPort, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnNextPort, value); }
		}

		/// <summary> The EnnNotificationDays property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual Nullable<System.Int32> EnnNotificationDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnNotificationDays, false); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnNotificationDays, value); }
		}

		/// <summary> The EnnPort property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnPort
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnPort, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnPort, value); }
		}

		/// <summary> The EnnReopenRemarks property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnReopenRemarks
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnReopenRemarks, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnReopenRemarks, value); }
		}

		/// <summary> The EnnUpdatedBy property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String EnnUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnUpdatedBy, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnUpdatedBy, value); }
		}

		/// <summary> The EnnUpdatedOn property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual Nullable<System.DateTime> EnnUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnUpdatedOn, false); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.EnnUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity EnvmanAdvnotificationheader</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EnvmanAdvnotificationheaderFieldIndex.VesId, true); }
			set	{ SetValue((int)EnvmanAdvnotificationheaderFieldIndex.VesId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EnvmanAdvnotificationrecordEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been created yet, an empty collection is created on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationrecordEntity> EnvmanAdvnotificationrecords
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<EnvmanAdvnotificationrecordEntity, EnvmanAdvnotificationrecordEntityFactory>("EnvmanAdvnotificationheader", true, false, ref _envmanAdvnotificationrecords); }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				// During deserialization the sync is wired directly, because the full navigator
				// logic would signal related entities that are not yet fully restored.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the navigator keeps the reverse collection
					// EnvmanAdvnotificationheaders on the company in step.
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheaders", "Company", _company, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheaders", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get
			{
				return _envmanAttributeLookup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheaders", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get
			{
				return _port;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheaders", "Port", _port, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortEntity PortLastDelPort
		{
			get
			{
				return _portLastDelPort;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPortLastDelPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheadersLastDelPort", "PortLastDelPort", _portLastDelPort, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortEntity PortLastPort
		{
			get
			{
				return _portLastPort;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPortLastPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheadersLastPort", "PortLastPort", _portLastPort, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortEntity PortNextDelPort
		{
			get
			{
				return _portNextDelPort;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPortNextDelPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheadersNextDelPort", "PortNextDelPort", _portNextDelPort, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortEntity PortNextPort
		{
			get
			{
				return _portNextPort;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPortNextPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheadersNextPort", "PortNextPort", _portNextPort, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheaders", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get
			{
				return _crewPersonalDetailsTemp;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdvnotificationheaders", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}
		}


		#endregion

		#region Included code

		/// <summary> Gets the type of the hierarchy this entity is a part of, if any.</summary>
		/// <value>The type of the inheritance hierarchy.</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary> Gets a value indicating whether this entity is a subtype.</summary>
		/// <value><c>true</c> if this entity is a subtype; otherwise, <c>false</c>.</value>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> Gets the value of the entity type of this entity.</summary>
		/// <value></value>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdvnotificationheaderEntity; } }

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Starts empty and nothing shown adds to it, so ValidateThis only reports errors set some
		/// other way, for instance through SetRelatedEntityFieldError.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Starts false, so IsValidEntity reads false until ValidateThis has run once.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Event which is externally registered to, to subscribe to changes in the validation flag
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Represents the current validation state of the Entity
		/// in the IsValidEntity validation flag
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validation with the same
				// result raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					// notify external components on change
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validate all properties through their validaitoRules and notify validationchanges.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, with null or empty meaning the field passes. A
			// passing rule does not clear an error set earlier, so stale errors stay until cleared
			// elsewhere.
			foreach (var rule in _validationRules)
			{
				var resultState = rule.Value();
				if (!string.IsNullOrEmpty(resultState))
				{ 
					// The error is keyed by the rule's key, which must be a field name for
					// property-change notification to reach bound UI.
					SetEntityFieldError(rule.Key, resultState, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity comes from every error recorded on the entity, not just those from this
			// pass, so errors set through SetRelatedEntityFieldError also block the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by suffix match on field names rather than by fixed fields, so any
		/// field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written. On
		/// this entity that means EnnCreatedOn, EnnUpdatedBy and EnnUpdatedOn; there is no
		/// CreatedBy field here, so that branch matches nothing.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a user service must be
			// registered before any save of this entity that does not set ByPassAutoAuditing.
			var myService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach(var fieldName in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new, so an update never
				// overwrites the original creation time.
				if(IsNew)
				{ 
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// blanking it.
						if(myService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = myService.GetCurrentUser().UserId;
					}

					if(fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC, so stored creation and update times depend on
						// the server's time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps are written on every save, new or existing, so a fresh row gets
				// the same user and moment in both its created and updated fields.
				if(fieldName.EndsWith("UpdatedBy"))
				{ 
					// As with CreatedBy, a null user id keeps the previous UpdatedBy value rather
					// than clearing it.
					if(myService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = myService.GetCurrentUser().UserId;
				}

				if(fieldName.EndsWith("UpdatedOn"))
				{ 
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		
		/// <summary>
		/// When true, save skips SetAuditFields entirely, so audit columns keep whatever values the
		/// caller set, or none.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Set some custom code before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules see the stamped values, and a failed
			// validation still leaves the fields stamped in memory.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Throwing here aborts the save; ValidateThis also raises ValidationChanged if the
			// flag flips.
			if (!ValidateThis())
			{
				var currentState = new StringBuilder();
				// Only errors recorded per field are listed; the message names no fields, only the
				// error texts, each on its own line.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var rule in DataErrorInfoErrorsPerField)
					{
						currentState.Append(Environment.NewLine);
						currentState.Append(rule.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + currentState.ToString(), this);
			}

			// The key is generated only for a new entity with exactly one primary key field of
			// type string that is still null. A composite key, a non-string key, or a key already
			// set, including an empty string, is left alone.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved only when a key may be needed, so the generator service is
							// required just for new entities whose single string key is unset.
							var myService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; if it says no, the key stays null and the save goes on
							// with it.
							if (myService.IsEvraToStandardIdentifier(this))
							{
								var newId = myService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}


        /// <summary>
        /// Lets outside code attach an error to a field, for example for a check across entities.
        /// It counts against IsValidEntity at the next ValidateThis, and so blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

		/// <summary>
		/// Defines some static member names wich are used to identify class members by their name in a type-safe manner.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name PortLastDelPort</summary>
			public static readonly string PortLastDelPort = "PortLastDelPort";
			/// <summary>Member name PortLastPort</summary>
			public static readonly string PortLastPort = "PortLastPort";
			/// <summary>Member name PortNextDelPort</summary>
			public static readonly string PortNextDelPort = "PortNextDelPort";
			/// <summary>Member name PortNextPort</summary>
			public static readonly string PortNextPort = "PortNextPort";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			/// <summary>Member name EnvmanAdvnotificationrecords</summary>
			public static readonly string EnvmanAdvnotificationrecords = "EnvmanAdvnotificationrecords";
		}
	}
}
