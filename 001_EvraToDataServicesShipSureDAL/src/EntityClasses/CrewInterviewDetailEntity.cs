using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;


using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewInterviewDetail'.<br/><br/></summary>
	[Serializable]
	public partial class CrewInterviewDetailEntity : CommonEntityBase
	{
		private EntityCollection<CrwPromotionHeaderEntity> _crwPromotionHeaders;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewInterviewDetailEntity()
		{
			// The per-field property tables are built once per type and shared by all instances,
			// before the first instance is constructed.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rules are per instance and are not serialized. The deserialization constructor starts
		/// with an empty set, so a deserialized entity has no rules until they are registered
		/// again.
		/// </summary>
		private readonly IDictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewInterviewDetailEntity"/> class.</summary>
		public CrewInterviewDetailEntity():base("CrewInterviewDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewInterviewDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewInterviewDetailEntity(IEntityFields2 fields):base("CrewInterviewDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewInterviewDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewInterviewDetailEntity</param>
		public CrewInterviewDetailEntity(IValidator validator):base("CrewInterviewDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewInterviewDetailEntity"/> class.</summary>
		/// <param name="CriId">PK value for CrewInterviewDetail which data should be fetched into this CrewInterviewDetail object</param>
		public CrewInterviewDetailEntity(System.String criId):base("CrewInterviewDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, nothing is fetched. Because the value is not null,
			// OnBeforeEntitySave will not generate a key for this instance.
			CriId = criId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewInterviewDetailEntity"/> class.</summary>
		/// <param name="CriId">PK value for CrewInterviewDetail which data should be fetched into this CrewInterviewDetail object</param>
		/// <param name="validator">The custom validator object for this CrewInterviewDetailEntity</param>
		public CrewInterviewDetailEntity(System.String criId, IValidator validator):base("CrewInterviewDetailEntity")
		{
			InitClassEmpty(validator, null);
			// As with the single-argument key constructor, the supplied key is kept, and the
			// validator is set before the key is assigned.
			CriId = criId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewInterviewDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor, so the dictionary is
			// created here. Otherwise ValidateThis would fail on a null collection.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are restored here only for non-Fast serialization. This must match
			// the same check in GetObjectData, or the stored names would be read without having
			// been written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crwPromotionHeaders = (EntityCollection<CrwPromotionHeaderEntity>)info.GetValue("_crwPromotionHeaders", typeof(EntityCollection<CrwPromotionHeaderEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				// Each restored single reference gets its AfterSave handler again, because event
				// handlers are not serialized.
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup must come after the related members are restored, so the fields are
				// rebuilt with the related objects already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Performs the setup of a FK relation, based on the passed in fieldIndex</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing one of the foreign key fields CrwId, RnkId or VesId drops the matching
			// loaded related object. That keeps the reference from pointing at a row the key no
			// longer names, while the new key value is kept.
			switch((CrewInterviewDetailFieldIndex)fieldIndex)
			{
				case CrewInterviewDetailFieldIndex.CrwId:
					// signalRelatedEntity is true so the old related entity also drops this
					// interview from its CrewInterviewDetails. resetFKFields is false so the value
					// just assigned is not cleared.
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewInterviewDetailFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewInterviewDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrwPromotionHeaders":
					// For the collection name the entity is added, not assigned, so repeated calls
					// add more promotion headers.
					this.CrwPromotionHeaders.Add((CrwPromotionHeaderEntity)entity);
					break;
				default:
					// Unknown property names go to the partial hook instead of raising an error.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This instance override hands off to the static lookup, so both return the same
			// relations.
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. The prefetch path
			// properties index element 0, so they depend on their names being listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CrewInterviewDetailEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(CrewInterviewDetailEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "Vessel":
					toReturn.Add(CrewInterviewDetailEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CrwPromotionHeaders":
					toReturn.Add(CrewInterviewDetailEntity.Relations.CrwPromotionHeaderEntityUsingCriId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks whether the relation of this entity to a single instance of a type in the InheritanceHierarchy can be updated. If not, this method will throw an exception.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if okay, false if not okay</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// With no property name, this type adds no one-way relations of its own, so the
				// answer comes from the base class alone.
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrwPromotionHeaders":
					this.CrwPromotionHeaders.Add((CrwPromotionHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will subsequently signal the related entity to unset the association with this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Here the link is dropped and the foreign key field is reset, but the related
					// entity is not signalled, because the removal comes from that side.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrwPromotionHeaders":
					// For the collection side, the removal goes through the base helper, which
					// honours signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.CrwPromotionHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references, with their referencing field used to refer the referenced entity. If a entity field is set to null due to the entity reference being deleted, it will be skipped in the list.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty. No related entity here depends on this one for its foreign
			// key value.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entity references, with their referencing field used to refer the referenced entity. If a entity field is set to null due to the entity reference being deleted, it will be skipped in the list.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three referenced entities hold the primary keys this row points to, so a
			// recursive save writes them before this row. Only the ones already loaded are listed.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}



		/// <summary>Gets a list of all member EntityCollections, with their referencing field used to refer CrewInterviewDetail entities inside that collection.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection when it is missing, so the list never
			// holds null.
			toReturn.Add(this.CrwPromotionHeaders);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty promotion collection is written as null to keep the payload small.
				// Nothing related is written when the entity is marked for deletion.
				info.AddValue("_crwPromotionHeaders", ((_crwPromotionHeaders!=null) && (_crwPromotionHeaders.Count>0) && !this.MarkedForDeletion)?_crwPromotionHeaders:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base call runs after the related members are added, whatever the serialization
			// mode.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Gets the custom properties for the passed fieldname. Result set can be empty</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewInterviewDetailEntity; }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by field name finds an entry
			// for each field listed here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriCandidateRejectReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriCandidateType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriInterviewDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriInterviewer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriInterviewerPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriInterviewerReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriInterviewOutcome", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriReasonsForDecision", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CriVesselName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion


		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity to unset the association with this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewInterviewDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewInterviewDetails", resetFKFields, new int[] { (int)CrewInterviewDetailFieldIndex.CrwId } );
			// Clearing the field after desetup ensures that a later setup with any instance,
			// including the old one, passes the inequality check.
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is first
			// removed and its foreign key reset, and only then is the new entity attached.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// Desetup runs before the field is replaced, so the handlers of the previous
				// instance are detached and not left on it.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewInterviewDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which flow up from an entity related to this entity using 1:n where this type entity is the m side and triggers the update procedure of the relation mapped properties on the entity related to this entity using 1:n</summary>
		/// <param name="sender">Sending object, for this event handler it will be an instance of CrewPersonalDetailEntity</param>
		/// <param name="e">property changed arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity to unset the association with this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewInterviewDetailRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewInterviewDetails", resetFKFields, new int[] { (int)CrewInterviewDetailFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewInterviewDetailRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which flow up from an entity related to this entity using 1:n where this type entity is the m side and triggers the update procedure of the relation mapped properties on the entity related to this entity using 1:n</summary>
		/// <param name="sender">Sending object, for this event handler it will be an instance of CrewRankEntity</param>
		/// <param name="e">property changed arguments</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will subsequently signal the related entity to unset the association with this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewInterviewDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewInterviewDetails", resetFKFields, new int[] { (int)CrewInterviewDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewInterviewDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which flow up from an entity related to this entity using 1:n where this type entity is the m side and triggers the update procedure of the relation mapped properties on the entity related to this entity using 1:n</summary>
		/// <param name="sender">Sending object, for this event handler it will be an instance of VesselEntity</param>
		/// <param name="e">property changed arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewInterviewDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are used as given. Otherwise a fresh, empty field set
			// is built, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can read both.
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Initializes the member collections and sub entities.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Methods

		/// <summary> Gets an instance of the Relations class which has all static relation factory methods which represent the relations this entity type has with other entity types. With this object the .GetRelationInfo* methods are available.</summary>
		public static CrewInterviewDetailRelations Relations { get { return new CrewInterviewDetailRelations(); } }

		/// <summary> Gets a public static property which returns (for this particular entity type) PrefetchPathelement2 objects, which are used to build up so called prefetch paths. It will point to 1 relation to another entity or entity collection.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwPromotionHeaders { get { return new PrefetchPathElement2(new EntityCollection<CrwPromotionHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwPromotionHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrwPromotionHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewInterviewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, 0, null, null, null, null, "CrwPromotionHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a public static property which returns (for this particular entity type) PrefetchPathelement2 objects, which are used to build up so called prefetch paths. It will point to 1 relation to another entity or entity collection.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewInterviewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets a public static property which returns (for this particular entity type) PrefetchPathelement2 objects, which are used to build up so called prefetch paths. It will point to 1 relation to another entity or entity collection.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewInterviewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets a public static property which returns (for this particular entity type) PrefetchPathelement2 objects, which are used to build up so called prefetch paths. It will point to 1 relation to another entity or entity collection.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewInterviewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#endregion
		#region Included Code

		#endregion
	}
}
