#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewOptimiserResponseBerth'.<br/><br/></summary>
	[Serializable]
	public class CrewOptimiserResponseBerthEntity : CommonEntityBase
	{
		private EntityCollection<CrewCompatibilityEntity> _crewCompatibilities;
		private EntityCollection<CrewIncompatibleCompanyEntity> _crewIncompatibleCompanies;
		private EntityCollection<CrewIncompatibleCrewEntity> _crewIncompatibleCrews;
		private EntityCollection<CrewIncompatibleOfficeEntity> _crewIncompatibleOffices;
		private EntityCollection<CrewIncompatibleVesselEntity> _crewIncompatibleVessels;
		private EntityCollection<CrewIncompatibleVesselTypeEntity> _crewIncompatibleVesselTypes;
		private CrewIncompatibilityTypeEntity _crewIncompatibilityType;
		private CrewOptimiserResponseEntity _crewOptimiserResponse;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrewVesselListEntity _crewVesselList;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// The per-type custom property tables are built once, before any instance or static member
		/// is used.
		/// </summary>
		static CrewOptimiserResponseBerthEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewOptimiserResponseBerthEntity():base("CrewOptimiserResponseBerthEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewOptimiserResponseBerthEntity(IEntityFields2 fields):base("CrewOptimiserResponseBerthEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewOptimiserResponseBerthEntity</param>
		public CrewOptimiserResponseBerthEntity(IValidator validator):base("CrewOptimiserResponseBerthEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="orbId">PK value for CrewOptimiserResponseBerth which data should be fetched into this CrewOptimiserResponseBerth object</param>
		public CrewOptimiserResponseBerthEntity(System.String orbId):base("CrewOptimiserResponseBerthEntity")
		{
			InitClassEmpty(null, null);
			// Setting only the key does not fetch the row; the entity stays new until an adapter
			// fills it.
			OrbId = orbId;
		}

		/// <summary> CTor</summary>
		/// <param name="orbId">PK value for CrewOptimiserResponseBerth which data should be fetched into this CrewOptimiserResponseBerth object</param>
		/// <param name="validator">The custom validator object for this CrewOptimiserResponseBerthEntity</param>
		public CrewOptimiserResponseBerthEntity(System.String orbId, IValidator validator):base("CrewOptimiserResponseBerthEntity")
		{
			InitClassEmpty(validator, null);
			OrbId = orbId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOptimiserResponseBerthEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
            // Readonly field initialisers do not run for this constructor path, so the rule
            // dictionary is created here; without it ValidateThis would throw on a deserialized
            // entity.
            _validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimisation the related entities are not written into SerializationInfo,
			// so nothing is read back here and the base type restores the graph instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewCompatibilities = (EntityCollection<CrewCompatibilityEntity>)info.GetValue("_crewCompatibilities", typeof(EntityCollection<CrewCompatibilityEntity>));
				_crewIncompatibleCompanies = (EntityCollection<CrewIncompatibleCompanyEntity>)info.GetValue("_crewIncompatibleCompanies", typeof(EntityCollection<CrewIncompatibleCompanyEntity>));
				_crewIncompatibleCrews = (EntityCollection<CrewIncompatibleCrewEntity>)info.GetValue("_crewIncompatibleCrews", typeof(EntityCollection<CrewIncompatibleCrewEntity>));
				_crewIncompatibleOffices = (EntityCollection<CrewIncompatibleOfficeEntity>)info.GetValue("_crewIncompatibleOffices", typeof(EntityCollection<CrewIncompatibleOfficeEntity>));
				_crewIncompatibleVessels = (EntityCollection<CrewIncompatibleVesselEntity>)info.GetValue("_crewIncompatibleVessels", typeof(EntityCollection<CrewIncompatibleVesselEntity>));
				_crewIncompatibleVesselTypes = (EntityCollection<CrewIncompatibleVesselTypeEntity>)info.GetValue("_crewIncompatibleVesselTypes", typeof(EntityCollection<CrewIncompatibleVesselTypeEntity>));
				_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)info.GetValue("_crewIncompatibilityType", typeof(CrewIncompatibilityTypeEntity));
				// AfterSave handlers are reattached because event subscriptions do not survive
				// serialization; a null check is needed because a marked-for-deletion entity
				// serializes its references as null.
				if(_crewIncompatibilityType!=null)
				{
					_crewIncompatibilityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewOptimiserResponse = (CrewOptimiserResponseEntity)info.GetValue("_crewOptimiserResponse", typeof(CrewOptimiserResponseEntity));
				if(_crewOptimiserResponse!=null)
				{
					_crewOptimiserResponse.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup has to run after every related member is restored, so it stays last in
				// this block.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has changed. This can be used to perform resyncs with related entities, when FK fields change. The related entities are already de-synced</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the matching related entity, so the
			// navigator never points at a parent whose key no longer matches. The FK value is kept
			// and the related entity is notified.
			switch((CrewOptimiserResponseBerthFieldIndex)fieldIndex)
			{
				case CrewOptimiserResponseBerthFieldIndex.CitId:
					DesetupSyncCrewIncompatibilityType(true, false);
					break;
				case CrewOptimiserResponseBerthFieldIndex.OreId:
					DesetupSyncCrewOptimiserResponse(true, false);
					break;
				case CrewOptimiserResponseBerthFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewOptimiserResponseBerthFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case CrewOptimiserResponseBerthFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewIncompatibilityType":
					this.CrewIncompatibilityType = (CrewIncompatibilityTypeEntity)entity;
					break;
				case "CrewOptimiserResponse":
					this.CrewOptimiserResponse = (CrewOptimiserResponseEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewCompatibilities":
					this.CrewCompatibilities.Add((CrewCompatibilityEntity)entity);
					break;
				case "CrewIncompatibleCompanies":
					this.CrewIncompatibleCompanies.Add((CrewIncompatibleCompanyEntity)entity);
					break;
				case "CrewIncompatibleCrews":
					this.CrewIncompatibleCrews.Add((CrewIncompatibleCrewEntity)entity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)entity);
					break;
				case "CrewIncompatibleVessels":
					this.CrewIncompatibleVessels.Add((CrewIncompatibleVesselEntity)entity);
					break;
				case "CrewIncompatibleVesselTypes":
					this.CrewIncompatibleVesselTypes.Add((CrewIncompatibleVesselTypeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations which are available for this entity.</summary>
		/// <remarks>This method is intended for LLBLGen Framework internal use only.</remarks>
		/// <param name="fieldName">Name of the property for which to get the relations.</param>
		/// <returns>RelationCollection with the available relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewOptimiserResponseBerthEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations which are available for the field with the name specified.</summary>
		/// <remarks>This method is intended for LLBLGen Framework internal use only.</remarks>
		/// <param name="fieldName">Name of the property for which to get the relations.</param>
		/// <returns>RelationCollection with the available relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewIncompatibilityTypeEntityUsingCitId);
					break;
				case "CrewOptimiserResponse":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewOptimiserResponseEntityUsingOreId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewVesselList":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "Vessel":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CrewCompatibilities":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewCompatibilityEntityUsingOrbId);
					break;
				case "CrewIncompatibleCompanies":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewIncompatibleCompanyEntityUsingOrbId);
					break;
				case "CrewIncompatibleCrews":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewIncompatibleCrewEntityUsingOrbId);
					break;
				case "CrewIncompatibleOffices":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewIncompatibleOfficeEntityUsingOrbId);
					break;
				case "CrewIncompatibleVessels":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewIncompatibleVesselEntityUsingOrbId);
					break;
				case "CrewIncompatibleVesselTypes":
					toReturn.Add(CrewOptimiserResponseBerthEntity.Relations.CrewIncompatibleVesselTypeEntityUsingOrbId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	

		/// <summary>Returns true if the property name passed is involved in a full sync relation where the related entity is the 1:1 side.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property passed is involved in a Sync 1:1 relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-to-one relations exist, so the null case is left entirely to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to entity specified by the parameter, using the field name specified</summary>
		/// <remarks>This method is intended for LLBLGen Framework internal use only.</remarks>
		/// <param name="relatedEntity">Entity which is the related entity of this entity, mapped on field 'fieldName'</param>
		/// <param name="fieldName">Name of the field which has to be used for mapping the related entity onto this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					SetupSyncCrewIncompatibilityType(relatedEntity);
					break;
				case "CrewOptimiserResponse":
					SetupSyncCrewOptimiserResponse(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewCompatibilities":
					this.CrewCompatibilities.Add((CrewCompatibilityEntity)relatedEntity);
					break;
				case "CrewIncompatibleCompanies":
					this.CrewIncompatibleCompanies.Add((CrewIncompatibleCompanyEntity)relatedEntity);
					break;
				case "CrewIncompatibleCrews":
					this.CrewIncompatibleCrews.Add((CrewIncompatibleCrewEntity)relatedEntity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)relatedEntity);
					break;
				case "CrewIncompatibleVessels":
					this.CrewIncompatibleVessels.Add((CrewIncompatibleVesselEntity)relatedEntity);
					break;
				case "CrewIncompatibleVesselTypes":
					this.CrewIncompatibleVesselTypes.Add((CrewIncompatibleVesselTypeEntity)relatedEntity);
					break;
				}
		}
		
		/// <summary>Unsets the related entity property to entity specified by the parameter, using the field name specified</summary>
		/// <remarks>This method is intended for LLBLGen Framework internal use only.</remarks>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which was used for mapping the related entity onto this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewIncompatibilityType":
					// Here the related entity is already being detached, so it is not signalled
					// again, but the foreign key field is cleared.
					DesetupSyncCrewIncompatibilityType(false, true);
					break;
				case "CrewOptimiserResponse":
					DesetupSyncCrewOptimiserResponse(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewCompatibilities":
					this.PerformRelatedEntityRemoval(this.CrewCompatibilities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleCompanies":
					this.PerformRelatedEntityRemoval(this.CrewIncompatibleCompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleCrews":
					this.PerformRelatedEntityRemoval(this.CrewIncompatibleCrews, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleOffices":
					this.PerformRelatedEntityRemoval(this.CrewIncompatibleOffices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleVessels":
					this.PerformRelatedEntityRemoval(this.CrewIncompatibleVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleVesselTypes":
					this.PerformRelatedEntityRemoval(this.CrewIncompatibleVesselTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				
				default:
					break;
			}
		}
		
		/// <summary>Gets the related entities which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is listed here, because this entity is never the primary-key side of a
			// relation that has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the related entities this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Parents that are set must be saved before this berth so that their keys can flow
			// into its foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewIncompatibilityType!=null)
			{
				toReturn.Add(_crewIncompatibilityType);
			}
			if(_crewOptimiserResponse!=null)
			{
				toReturn.Add(_crewOptimiserResponse);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		

		/// <summary>Gets a List of all member EntityCollections of this Entity Instance.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)this.CrewCompatibilities);
			toReturn.Add((IEntityCollection2)this.CrewIncompatibleCompanies);
			toReturn.Add((IEntityCollection2)this.CrewIncompatibleCrews);
			toReturn.Add((IEntityCollection2)this.CrewIncompatibleOffices);
			toReturn.Add((IEntityCollection2)this.CrewIncompatibleVessels);
			toReturn.Add((IEntityCollection2)this.CrewIncompatibleVesselTypes);
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Used when the entity is serialized, to fill the SerializationInfo object with the data of the fields this entity knows about</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and everything belonging to an entity marked for deletion are
				// written as null to keep the payload small; on read they come back as null and
				// are recreated lazily by their properties.
				info.AddValue("_crewCompatibilities", ((_crewCompatibilities != null) && (_crewCompatibilities.Count > 0) && !this.MarkedForDeletion ? (object)_crewCompatibilities : null));
				info.AddValue("_crewIncompatibleCompanies", ((_crewIncompatibleCompanies != null) && (_crewIncompatibleCompanies.Count > 0) && !this.MarkedForDeletion ? (object)_crewIncompatibleCompanies : null));
				info.AddValue("_crewIncompatibleCrews", ((_crewIncompatibleCrews != null) && (_crewIncompatibleCrews.Count > 0) && !this.MarkedForDeletion ? (object)_crewIncompatibleCrews : null));
				info.AddValue("_crewIncompatibleOffices", ((_crewIncompatibleOffices != null) && (_crewIncompatibleOffices.Count > 0) && !this.MarkedForDeletion ? (object)_crewIncompatibleOffices : null));
				info.AddValue("_crewIncompatibleVessels", ((_crewIncompatibleVessels != null) && (_crewIncompatibleVessels.Count > 0) && !this.MarkedForDeletion ? (object)_crewIncompatibleVessels : null));
				info.AddValue("_crewIncompatibleVesselTypes", ((_crewIncompatibleVesselTypes != null) && (_crewIncompatibleVesselTypes.Count > 0) && !this.MarkedForDeletion ? (object)_crewIncompatibleVesselTypes : null));
				// Single related entities are dropped when this entity is marked for deletion, so
				// a deleted berth does not carry its parents across serialization.
				info.AddValue("_crewIncompatibilityType", (!this.MarkedForDeletion?_crewIncompatibilityType:null));
				info.AddValue("_crewOptimiserResponse", (!this.MarkedForDeletion?_crewOptimiserResponse:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			// The base call runs whether or not Fast optimisation is on, so the field data is
			// always written.
			base.GetObjectData(info, context);
		}
		#endregion


		/// <summary>Returns all relations of this entity in a list.</summary>
		/// <returns>A List with IEntityRelation objects, which represent all relations for this Entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewOptimiserResponseBerthRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'CrewCompatibility' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCompatibilities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewCompatibilityFields.OrbId == this.OrbId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewIncompatibleCompany' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleCompanies()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewIncompatibleCompanyFields.OrbId == this.OrbId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewIncompatibleCrew' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleCrews()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewIncompatibleCrewFields.OrbId == this.OrbId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewIncompatibleOffice' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleOffices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewIncompatibleOfficeFields.OrbId == this.OrbId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewIncompatibleVessel' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewIncompatibleVesselFields.OrbId == this.OrbId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewIncompatibleVesselType' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleVesselTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewIncompatibleVesselTypeFields.OrbId == this.OrbId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewIncompatibilityType' using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewIncompatibilityTypeFields.CitId == this.CitId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewOptimiserResponse' using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponse()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewOptimiserResponseFields.OreId == this.OreId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewServiceDetail' using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewServiceDetailFields.SetId == this.SetId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'CrewVesselList' using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewVesselListFields.SvlId == this.SvlId);

			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'Vessel' using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for querying</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(VesselFields.VesId == this.VesId);

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which can produce new entity objects for the entity type the factory was specifically build for.</summary>
		/// <returns>A new IEntityFactory2 object which can produce entity objects for the entity type the factory was specifically build for.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory));
		}
		#region Class Property Declarations
		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Adds entity collections which are known by this entity type. This to support prefetch paths, entity fetches and model less persistence.</summary>
		/// <param name="collectionsQueue">incoming queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are enqueued, not the properties, so collections that were never
			// created travel as null.
			collectionsQueue.Enqueue(this._crewCompatibilities);
			collectionsQueue.Enqueue(this._crewIncompatibleCompanies);
			collectionsQueue.Enqueue(this._crewIncompatibleCrews);
			collectionsQueue.Enqueue(this._crewIncompatibleOffices);
			collectionsQueue.Enqueue(this._crewIncompatibleVessels);
			collectionsQueue.Enqueue(this._crewIncompatibleVesselTypes);
		}

		/// <summary>Gets the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match AddToMemberEntityCollectionsQueue exactly, since each item
			// is cast to the type of its slot.
			_crewCompatibilities = (EntityCollection<CrewCompatibilityEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleCompanies = (EntityCollection<CrewIncompatibleCompanyEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleCrews = (EntityCollection<CrewIncompatibleCrewEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleOffices = (EntityCollection<CrewIncompatibleOfficeEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleVessels = (EntityCollection<CrewIncompatibleVesselEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleVesselTypes = (EntityCollection<CrewIncompatibleVesselTypeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if any of its own member collections are populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it is empty.
			toReturn |= this._crewCompatibilities != null;
			toReturn |= this._crewIncompatibleCompanies != null;
			toReturn |= this._crewIncompatibleCrews != null;
			toReturn |= this._crewIncompatibleOffices != null;
			toReturn |= this._crewIncompatibleVessels != null;
			toReturn |= this._crewIncompatibleVesselTypes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool>requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue has to be read in the same order as the enqueue and dequeue
			// methods below; a mismatch would put collections into the wrong fields or fail the
			// cast.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewCompatibilityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCompatibilityEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCrewEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleOfficeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleVesselTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleVesselTypeEntityFactory))) : null);

		}
		
		#endregion

		/// <summary>Called during the creation of this entity when related data has to be set up, for example related entities which are to be seen as 'mandatory'.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewIncompatibilityType", _crewIncompatibilityType);
			toReturn.Add("CrewOptimiserResponse", _crewOptimiserResponse);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewCompatibilities", _crewCompatibilities);
			toReturn.Add("CrewIncompatibleCompanies", _crewIncompatibleCompanies);
			toReturn.Add("CrewIncompatibleCrews", _crewIncompatibleCrews);
			toReturn.Add("CrewIncompatibleOffices", _crewIncompatibleOffices);
			toReturn.Add("CrewIncompatibleVessels", _crewIncompatibleVessels);
			toReturn.Add("CrewIncompatibleVesselTypes", _crewIncompatibleVesselTypes);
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
			// Each field gets its own empty table; the names must match the entity field names,
			// because the base looks properties up by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbAssignedRankCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbAvailabilityDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbBudgetedNationalityCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbCoeExtensionCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbCompliancePercent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbComplianceRatio", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbCrewChangeLocationCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbDiscardRejectModeShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbEscalationCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbObtainableDocumentCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbPreferenceFactorBonus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbPreviousExperienceBonuses", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbPromotionCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbPublishDiscardStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbRankExperienceBonus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbRejectionReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbRejectionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbReliefEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbReliefPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbReliefStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbSeafarerDesiredCoeCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbStatusUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbStatusUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbSuggestedReliefDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbTravelCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrbWageCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Desets the sync crew incompatibility type.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> it notifies the related entity.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it also resets the FK fields in this entity.</param>
		private void DesetupSyncCrewIncompatibilityType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewIncompatibilityType, new PropertyChangedEventHandler( OnCrewIncompatibilityTypePropertyChanged ), "CrewIncompatibilityType", StaticCrewOptimiserResponseBerthRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, signalRelatedEntity, "CrewOptimiserResponseBerths", resetFKFields, new int[] { (int)CrewOptimiserResponseBerthFieldIndex.CitId } );		
			_crewIncompatibilityType = null;
		}
		
		/// <summary>Setups the sync of CrewIncompatibilityType relation.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewIncompatibilityType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids needless unsubscribe and
			// resubscribe work and change events.
			if(_crewIncompatibilityType==relatedEntity)
			{
				return;
			}
			// The old parent is detached first, with its FK reset, so it stops listening and drops
			// this berth from its collection before the new one is wired in.
			DesetupSyncCrewIncompatibilityType(true, true);
			_crewIncompatibilityType = (CrewIncompatibilityTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewIncompatibilityType, new PropertyChangedEventHandler( OnCrewIncompatibilityTypePropertyChanged ), "CrewIncompatibilityType", StaticCrewOptimiserResponseBerthRelations.CrewIncompatibilityTypeEntityUsingCitIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on the entity referenced by the CrewIncompatibilityType property.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewIncompatibilityTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
	

		/// <summary>Desets the sync crew optimiser response.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> it notifies the related entity.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it also resets the FK fields in this entity.</param>
		private void DesetupSyncCrewOptimiserResponse(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewOptimiserResponse, new PropertyChangedEventHandler( OnCrewOptimiserResponsePropertyChanged ), "CrewOptimiserResponse", StaticCrewOptimiserResponseBerthRelations.CrewOptimiserResponseEntityUsingOreIdStatic, true, signalRelatedEntity, "CrewOptimiserResponseBerths", resetFKFields, new int[] { (int)CrewOptimiserResponseBerthFieldIndex.OreId } );		
			_crewOptimiserResponse = null;
		}
		
		/// <summary>Setups the sync of CrewOptimiserResponse relation.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewOptimiserResponse(IEntityCore relatedEntity)
		{
			if(_crewOptimiserResponse==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewOptimiserResponse(true, true);
			_crewOptimiserResponse = (CrewOptimiserResponseEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewOptimiserResponse, new PropertyChangedEventHandler( OnCrewOptimiserResponsePropertyChanged ), "CrewOptimiserResponse", StaticCrewOptimiserResponseBerthRelations.CrewOptimiserResponseEntityUsingOreIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on the entity referenced by the CrewOptimiserResponse property.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewOptimiserResponsePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
	

		/// <summary>Desets the sync crew service detail.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> it notifies the related entity.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it also resets the FK fields in this entity.</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewOptimiserResponseBerthRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewOptimiserResponseBerths", resetFKFields, new int[] { (int)CrewOptimiserResponseBerthFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary>Setups the sync of CrewServiceDetail relation.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewOptimiserResponseBerthRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on the entity referenced by the CrewServiceDetail property.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
	

		/// <summary>Desets the sync crew vessel list.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> it notifies the related entity.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it also resets the FK fields in this entity.</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCrewOptimiserResponseBerthRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewOptimiserResponseBerths", resetFKFields, new int[] { (int)CrewOptimiserResponseBerthFieldIndex.SvlId } );		
			_crewVesselList = null;
		}
		
		/// <summary>Setups the sync of CrewVesselList relation.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewVesselList(true, true);
			_crewVesselList = (CrewVesselListEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCrewOptimiserResponseBerthRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on the entity referenced by the CrewVesselList property.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
	

		/// <summary>Desets the sync vessel.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> it notifies the related entity.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it also resets the FK fields in this entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewOptimiserResponseBerthRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewOptimiserResponseBerths", resetFKFields, new int[] { (int)CrewOptimiserResponseBerthFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>Setups the sync of Vessel relation.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewOptimiserResponseBerthRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on the entity referenced by the Vessel property.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewOptimiserResponseBerthEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as given; otherwise a fresh set is created,
			// so the entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the relation objects which represent the relationships this entity has with other entities.</summary>
		public static CrewOptimiserResponseBerthRelations Relations
		{
			// A new relations object is built on each access, so cache it when it is needed in a
			// loop.
			get { return new CrewOptimiserResponseBerthRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewCompatibility' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCompatibilities
		{
			get
			{
				// Index 0 is taken because GetRelationsForField returns exactly one relation for
				// each of the names it knows; an unknown name would return an empty collection and
				// this indexer would fail.
				return new PrefetchPathElement2(new EntityCollection<CrewCompatibilityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCompatibilityEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewCompatibilities")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewCompatibilityEntity, 0, null, null, null, null, "CrewCompatibilities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewIncompatibleCompany' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleCompanies
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCompanyEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewIncompatibleCompanies")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewIncompatibleCompanyEntity, 0, null, null, null, null, "CrewIncompatibleCompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewIncompatibleCrew' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleCrews
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCrewEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewIncompatibleCrews")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewIncompatibleCrewEntity, 0, null, null, null, null, "CrewIncompatibleCrews", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewIncompatibleOffice' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleOffices
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleOfficeEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewIncompatibleOffices")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewIncompatibleOfficeEntity, 0, null, null, null, null, "CrewIncompatibleOffices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewIncompatibleVessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleVessels
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleVesselEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewIncompatibleVessels")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewIncompatibleVesselEntity, 0, null, null, null, null, "CrewIncompatibleVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewIncompatibleVesselType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleVesselTypes
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleVesselTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleVesselTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewIncompatibleVesselTypes")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewIncompatibleVesselTypeEntity, 0, null, null, null, null, "CrewIncompatibleVesselTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewIncompatibilityType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibilityType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibilityTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewIncompatibilityType")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewIncompatibilityTypeEntity, 0, null, null, null, null, "CrewIncompatibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewOptimiserResponse' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserResponse
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewOptimiserResponse")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewOptimiserResponseEntity, 0, null, null, null, null, "CrewOptimiserResponse", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewServiceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewVesselList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.CrewOptimiserResponseBerthEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for the type of this entity instance. This dictionary is used during serialization and deserialization of the entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the field custom properties hashtable per field (string) with as value a Dictionary with the per fieldname custom properties. This dictionary is used during serialization and deserialization of the entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
					
		/// <summary>Gets the field custom properties for the type of this entity instance. This dictionary is used during serialization and deserialization of the entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CitId property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String CitId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.CitId, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.CitId, value); }
		}

		/// <summary>The CplId property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.CplId, value); }
		}

		/// <summary>The CrwId property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.CrwId, value); }
		}

		/// <summary>The OrbAssignedRankCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbAssignedRankCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbAssignedRankCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbAssignedRankCost, value); }
		}

		/// <summary>The OrbAvailabilityDate property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.DateTime> OrbAvailabilityDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbAvailabilityDate, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbAvailabilityDate, value); }
		}

		/// <summary>The OrbBudgetedNationalityCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbBudgetedNationalityCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbBudgetedNationalityCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbBudgetedNationalityCost, value); }
		}

		/// <summary>The OrbCoeExtensionCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbCoeExtensionCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCoeExtensionCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCoeExtensionCost, value); }
		}

		/// <summary>The OrbCompliancePercent property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbCompliancePercent
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCompliancePercent, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCompliancePercent, value); }
		}

		/// <summary>The OrbComplianceRatio property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Double> OrbComplianceRatio
		{
			get { return (Nullable<System.Double>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbComplianceRatio, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbComplianceRatio, value); }
		}

		/// <summary>The OrbCreatedBy property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String OrbCreatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCreatedBy, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCreatedBy, value); }
		}

		/// <summary>The OrbCreatedOn property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.DateTime OrbCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCreatedOn, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCreatedOn, value); }
		}

		/// <summary>The OrbCrewChangeLocationCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbCrewChangeLocationCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCrewChangeLocationCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbCrewChangeLocationCost, value); }
		}

		/// <summary>The OrbDiscardRejectModeShortCode property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String OrbDiscardRejectModeShortCode
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbDiscardRejectModeShortCode, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbDiscardRejectModeShortCode, value); }
		}

		/// <summary>The OrbEscalationCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbEscalationCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbEscalationCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbEscalationCost, value); }
		}

		/// <summary>The OrbId property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String OrbId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbId, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbId, value); }
		}

		/// <summary>The OrbObtainableDocumentCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbObtainableDocumentCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbObtainableDocumentCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbObtainableDocumentCost, value); }
		}

		/// <summary>The OrbPreferenceFactorBonus property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbPreferenceFactorBonus
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbPreferenceFactorBonus, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbPreferenceFactorBonus, value); }
		}

		/// <summary>The OrbPreviousExperienceBonuses property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbPreviousExperienceBonuses
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbPreviousExperienceBonuses, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbPreviousExperienceBonuses, value); }
		}

		/// <summary>The OrbPromotionCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbPromotionCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbPromotionCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbPromotionCost, value); }
		}

		/// <summary>The OrbPublishDiscardStatus property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Int32> OrbPublishDiscardStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbPublishDiscardStatus, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbPublishDiscardStatus, value); }
		}

		/// <summary>The OrbRankExperienceBonus property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbRankExperienceBonus
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbRankExperienceBonus, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbRankExperienceBonus, value); }
		}

		/// <summary>The OrbRejectionReason property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String OrbRejectionReason
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbRejectionReason, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbRejectionReason, value); }
		}

		/// <summary>The OrbRejectionType property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Int32> OrbRejectionType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbRejectionType, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbRejectionType, value); }
		}

		/// <summary>The OrbReliefEnd property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.DateTime> OrbReliefEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbReliefEnd, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbReliefEnd, value); }
		}

		/// <summary>The OrbReliefPort property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String OrbReliefPort
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbReliefPort, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbReliefPort, value); }
		}

		/// <summary>The OrbReliefStart property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.DateTime> OrbReliefStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbReliefStart, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbReliefStart, value); }
		}

		/// <summary>The OrbSeafarerDesiredCoeCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbSeafarerDesiredCoeCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbSeafarerDesiredCoeCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbSeafarerDesiredCoeCost, value); }
		}

		/// <summary>The OrbStatus property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Int32> OrbStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbStatus, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbStatus, value); }
		}

		/// <summary>The OrbStatusUpdatedBy property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String OrbStatusUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbStatusUpdatedBy, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbStatusUpdatedBy, value); }
		}

		/// <summary>The OrbStatusUpdatedOn property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.DateTime> OrbStatusUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbStatusUpdatedOn, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbStatusUpdatedOn, value); }
		}

		/// <summary>The OrbSuggestedReliefDate property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.DateTime> OrbSuggestedReliefDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbSuggestedReliefDate, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbSuggestedReliefDate, value); }
		}

		/// <summary>The OrbTravelCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbTravelCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbTravelCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbTravelCost, value); }
		}

		/// <summary>The OrbUpdatedBy property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String OrbUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbUpdatedBy, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbUpdatedBy, value); }
		}

		/// <summary>The OrbUpdatedOn property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.DateTime OrbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbUpdatedOn, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbUpdatedOn, value); }
		}

		/// <summary>The OrbWageCost property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual Nullable<System.Decimal> OrbWageCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbWageCost, false); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OrbWageCost, value); }
		}

		/// <summary>The OreId property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String OreId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.OreId, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.OreId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewOptimiserResponseBerthFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.SetId, value); }
		}

		/// <summary>The SvlId property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.SvlId, value); }
		}

		/// <summary>The VesId property of the Entity CrewOptimiserResponseBerth<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseBerthFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewOptimiserResponseBerthFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCompatibilityEntity' which are related to this entity via a relation of type '1:n'. backing field: _crewCompatibilities</summary>
		[TypeContainedAttribute(typeof(CrewCompatibilityEntity))]
		public virtual EntityCollection<CrewCompatibilityEntity> CrewCompatibilities
		{
			get
			{
				// The collection is created on first access, so reading this property makes
				// HasPopulatedMemberEntityCollections report true from then on.
				return GetOrCreateEntityCollection<CrewCompatibilityEntity, CrewCompatibilityEntityFactory>("CrewOptimiserResponseBerth", true, false, ref _crewCompatibilities);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewIncompatibleCompanyEntity' which are related to this entity via a relation of type '1:n'. backing field: _crewIncompatibleCompanies</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleCompanyEntity))]
		public virtual EntityCollection<CrewIncompatibleCompanyEntity> CrewIncompatibleCompanies
		{
			get
			{
				return GetOrCreateEntityCollection<CrewIncompatibleCompanyEntity, CrewIncompatibleCompanyEntityFactory>("CrewOptimiserResponseBerth", true, false, ref _crewIncompatibleCompanies);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewIncompatibleCrewEntity' which are related to this entity via a relation of type '1:n'. backing field: _crewIncompatibleCrews</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleCrewEntity))]
		public virtual EntityCollection<CrewIncompatibleCrewEntity> CrewIncompatibleCrews
		{
			get
			{
				return GetOrCreateEntityCollection<CrewIncompatibleCrewEntity, CrewIncompatibleCrewEntityFactory>("CrewOptimiserResponseBerth", true, false, ref _crewIncompatibleCrews);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewIncompatibleOfficeEntity' which are related to this entity via a relation of type '1:n'. backing field: _crewIncompatibleOffices</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleOfficeEntity))]
		public virtual EntityCollection<CrewIncompatibleOfficeEntity> CrewIncompatibleOffices
		{
			get
			{
				return GetOrCreateEntityCollection<CrewIncompatibleOfficeEntity, CrewIncompatibleOfficeEntityFactory>("CrewOptimiserResponseBerth", true, false, ref _crewIncompatibleOffices);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewIncompatibleVesselEntity' which are related to this entity via a relation of type '1:n'. backing field: _crewIncompatibleVessels</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleVesselEntity))]
		public virtual EntityCollection<CrewIncompatibleVesselEntity> CrewIncompatibleVessels
		{
			get
			{
				return GetOrCreateEntityCollection<CrewIncompatibleVesselEntity, CrewIncompatibleVesselEntityFactory>("CrewOptimiserResponseBerth", true, false, ref _crewIncompatibleVessels);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewIncompatibleVesselTypeEntity' which are related to this entity via a relation of type '1:n'. backing field: _crewIncompatibleVesselTypes</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleVesselTypeEntity))]
		public virtual EntityCollection<CrewIncompatibleVesselTypeEntity> CrewIncompatibleVesselTypes
		{
			get
			{
				return GetOrCreateEntityCollection<CrewIncompatibleVesselTypeEntity, CrewIncompatibleVesselTypeEntityFactory>("CrewOptimiserResponseBerth", true, false, ref _crewIncompatibleVesselTypes);
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewIncompatibilityTypeEntity' which is related to this entity via a relation of type 'm:1'. backing field: _crewIncompatibilityType</summary>
		[Browsable(false)]
		public virtual CrewIncompatibilityTypeEntity CrewIncompatibilityType
		{
			get	{ return _crewIncompatibilityType; }
			set 
			{ 
				// During deserialization the sync is wired directly, because the full navigator
				// logic would signal related entities that are still only partly restored.
				if(base.IsDeserializing)
				{
					SetupSyncCrewIncompatibilityType(value);
				}
				else
				{
					// Outside deserialization the base navigator keeps both sides in step,
					// updating the parent's CrewOptimiserResponseBerths collection and this
					// entity's FK field.
					base.SetSingleRelatedEntityNavigator(value, "CrewOptimiserResponseBerths", "CrewIncompatibilityType", _crewIncompatibilityType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewOptimiserResponseEntity' which is related to this entity via a relation of type 'm:1'. backing field: _crewOptimiserResponse</summary>
		[Browsable(false)]
		public virtual CrewOptimiserResponseEntity CrewOptimiserResponse
		{
			get	{ return _crewOptimiserResponse; }
			set 
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCrewOptimiserResponse(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewOptimiserResponseBerths", "CrewOptimiserResponse", _crewOptimiserResponse, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which is related to this entity via a relation of type 'm:1'. backing field: _crewServiceDetail</summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get	{ return _crewServiceDetail; }
			set 
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewOptimiserResponseBerths", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewVesselListEntity' which is related to this entity via a relation of type 'm:1'. backing field: _crewVesselList</summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get	{ return _crewVesselList; }
			set 
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewOptimiserResponseBerths", "CrewVesselList", _crewVesselList, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which is related to this entity via a relation of type 'm:1'. backing field: _vessel</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set 
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewOptimiserResponseBerths", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;}
		}

		/// <summary>Returns the EntityType value for this entity's type. Knowing the type instance, one is be able to reconstruct which class type has to be made to hold a given entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.CrewOptimiserResponseBerthEntity;}
		}

		#region Included code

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
				// The event is raised only when validity actually flips, so repeated validations
				// with the same outcome stay silent.
				if(_isValid == value)
				{
					return;
				}
				_isValid = value;
				// The handler is copied to a local so a subscriber removed between the null check
				// and the call does not cause a null reference.
				EventHandler handler = ValidationChanged;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records the errors found per field.</summary>
		/// <returns>true if the entity has no field errors, otherwise false</returns>
		public bool ValidateThis()
		{
			// Rules are keyed by field name; a rule that returns null or empty counts as a pass
			// and records nothing.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key, error, false);
					// The property-changed event lets bound UI pick up the new field error.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on every recorded field error, including ones added earlier
			// through SetRelatedEntityFieldError, not only on the errors from this run.
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null) || (base.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>Stamps the created/updated user and date fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save; if no
			// IContextUserService is registered, the save fails here.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Matching is by name suffix, so any field ending in these suffixes is stamped; here
			// that covers OrbCreatedBy, OrbCreatedOn, OrbUpdatedBy and OrbUpdatedOn, and also
			// OrbStatusUpdatedBy and OrbStatusUpdatedOn.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new; on later saves they
				// keep their stored values.
				if(this.IsNew)
				{
					// A null user id leaves the by-field unchanged rather than overwriting it with
					// null; the on-field is stamped regardless.
					if(fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and each field read gets its
						// own clock value, so the created and updated stamps can differ by a few
						// ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, inserts included, so a new row has
				// matching created and updated values.
				if(fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Stamps the audit fields, validates the entity and assigns a generated primary key to a new entity before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so any work it does happens before audit stamping,
			// validation and key generation.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created/updated fields keep whatever the caller
			// assigned, including null.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so the rules see the final
			// created/updated values that will be saved.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The per-field error list can be null when the base holds no errors, so it is
				// checked before enumeration.
				if(base.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				string message = "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString();
				// Throwing here aborts the save; the message lists every recorded field error,
				// each on its own line after the fixed lead text.
				throw new ORMEntityValidationException(message, this);
			}
			// Only new entities get a generated key, so an existing row's primary key is never
			// rewritten on update.
			if(!this.IsNew)
			{
				return;
			}
			IEntity2 entity = this;
			// A key is generated only for a single-column string primary key that has no value
			// yet; composite keys, non-string keys and keys already set by the caller are left
			// untouched.
			if(entity.PrimaryKeyFields.Count != 1 || entity.PrimaryKeyFields[0].DataType != typeof(string) || entity.PrimaryKeyFields[0].CurrentValue != null)
			{
				return;
			}
			IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			// The generator decides per entity whether this key follows the standard identifier
			// scheme; if it does not, the key stays null and the save goes ahead without one.
			if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
			{
				entity.PrimaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(entity);
			}
		}

		/// <summary>Records an error for the field specified and notifies listeners of the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors recorded here stay until they are cleared and make the next ValidateThis
			// fail, even when every rule passes.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string CrewIncompatibilityType = "CrewIncompatibilityType";
			public static readonly string CrewOptimiserResponse = "CrewOptimiserResponse";
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			public static readonly string CrewVesselList = "CrewVesselList";
			public static readonly string Vessel = "Vessel";
			public static readonly string CrewCompatibilities = "CrewCompatibilities";
			public static readonly string CrewIncompatibleCompanies = "CrewIncompatibleCompanies";
			public static readonly string CrewIncompatibleCrews = "CrewIncompatibleCrews";
			public static readonly string CrewIncompatibleOffices = "CrewIncompatibleOffices";
			public static readonly string CrewIncompatibleVessels = "CrewIncompatibleVessels";
			public static readonly string CrewIncompatibleVesselTypes = "CrewIncompatibleVesselTypes";
		}

		#endregion
}
}
#pragma warning restore
