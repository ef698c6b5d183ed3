using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewProcessedExperience'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewProcessedExperienceEntity : CommonEntityBase
	{
		private CrewExperienceTypeEntity _crewExperienceType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary>Static ctor for setting up custom property hashtables.</summary>
		static CrewProcessedExperienceEntity()
		{
			// The custom property tables are static and shared by all instances, so they are built
			// once per type.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewProcessedExperienceEntity"/> class.
		/// </summary>
		public CrewProcessedExperienceEntity() : base("CrewProcessedExperienceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewProcessedExperienceEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to use to instantiate the entity</param>
		public CrewProcessedExperienceEntity(IEntityFields2 fields) : base("CrewProcessedExperienceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewProcessedExperienceEntity"/> class
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewProcessedExperienceEntity</param>
		public CrewProcessedExperienceEntity(IValidator validator) : base("CrewProcessedExperienceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewProcessedExperienceEntity"/> class.
		/// </summary>
		/// <param name="cpxId">PK value for CrewProcessedExperience which data should be fetched into this CrewProcessedExperience object</param>
		public CrewProcessedExperienceEntity(System.String cpxId) : base("CrewProcessedExperienceEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, nothing is fetched. The entity stays new and the key
			// is kept at save, because only a null key is generated.
			CpxId = cpxId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewProcessedExperienceEntity"/> class.
		/// </summary>
		/// <param name="cpxId">PK value for CrewProcessedExperience which data should be fetched into this CrewProcessedExperience object</param>
		/// <param name="validator">The custom validator object for this CrewProcessedExperienceEntity</param>
		public CrewProcessedExperienceEntity(System.String cpxId, IValidator validator) : base("CrewProcessedExperienceEntity")
		{
			InitClassEmpty(validator, null);
			CpxId = cpxId;
		}

		/// <summary>
		/// Private constructor, for binary deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewProcessedExperienceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization, the related entities were never written by GetObjectData, so
			// they are not read back and the fixup is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewExperienceType = (CrewExperienceTypeEntity)info.GetValue("_crewExperienceType", typeof(CrewExperienceTypeEntity));
				if(_crewExperienceType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to each
					// related entity must be wired again after deserialization.
					_crewExperienceType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field changes value. This method desynchronizes 1:1 relations based on FKs.</summary>
		/// <param name="fieldIndex">Index of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes directly, the related object no longer matches it and is
			// dropped. The FK is not reset (resetFKFields false), because it holds the value just
			// assigned.
			switch((CrewProcessedExperienceFieldIndex)fieldIndex)
			{
				case CrewProcessedExperienceFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewProcessedExperienceFieldIndex.CxtId:
					DesetupSyncCrewExperienceType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Collects the related entity which maps to the foreign key fields for the relation represented by the property with the property name specified. Used by property setters.</summary>
		/// <param name="propertyName">Name of the navigation property which has to be set.</param>
		/// <param name="entity">The entity to set the navigator property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewExperienceType":
					this.CrewExperienceType = (CrewExperienceTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all the relations over which related data is gathered.</summary>
		/// <param name="fieldName">Name of the field for which to fetch the relation</param>
		/// <returns>Relations to walk to get to the related data</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets a list of all the relations over which related data is gathered.</summary>
		/// <param name="fieldName">Name of the field for which to fetch the relation</param>
		/// <returns>Relations to walk to get to the related data</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewExperienceType":
					toReturn.Add(CrewProcessedExperienceEntity.Relations.CrewExperienceTypeEntityUsingCxtId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewProcessedExperienceEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				// Unknown names yield an empty collection, not an exception, so callers must check
				// the count before indexing.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the entity has a one-way relation with its related entity referenced through the property with the property name specified. If this returns true, it means the foreign key is on this entity.</summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <returns>
		///		<br/><b>True</b> if the entity is on the 'many'-side of the relation (with FK on this entity), otherwise <b>false</b>.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the decision always falls to the base
			// class.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a property which represents a related entity, it will set that entity to the property specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Property to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewExperienceType":
					SetupSyncCrewExperienceType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the name of the property specified. In the case of singular properties this can result in the object being dereferenced. If the property name specified is recognized as a property which represents a related entity, it sets that entity property to null. </summary>
		/// <param name="relatedEntity">Related entity which has to be removed as an entity for the property with the property name specified</param>
		/// <param name="fieldName">Property to unset the related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">When true, signals the related entity to unset any relations it currently has to this entity, should the property be a 1:1 / m:1 and the referenced enitty is mandatory</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewExperienceType":
					// Unset is called by the related side, so that side is not signalled back,
					// which would recurse. The FK is reset, so CxtId no longer points at the
					// removed entity.
					DesetupSyncCrewExperienceType(false, true);
					break;
				case "CrewPersonalDetail":
					// As with the experience type, the crew member side is not signalled back, and
					// CrwId is reset.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewProcessedExperienceEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewExperienceType", _crewExperienceType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>Gets all field custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'CrewExperienceType'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewExperienceType
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "CrewExperienceType". Renaming that case would make this throw.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewExperienceTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewExperienceType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceTypeEntity, 0, null, null, null, null, "CrewExperienceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Index 0 relies on the single relation registered for "CrewPersonalDetail" in
			// GetRelationsForField.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom properties hashtable for this entity type through polymorphism. Is used in the base class to return custom properties for each entity type in this hierarchy properly, when hidden / new field properties are present in sub entities. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Returns the custom fields hashtable for this field in polymorphism. Is used in the base class to return custom field properties for each entity type in this hierarchy properly, when hidden / new field properties are present in sub entities.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The CpxDate property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual System.DateTime CpxDate
		{
			// The second GetValue argument asks for the type's default when the stored value is
			// null. A null date reads as DateTime.MinValue, never null.
			get { return (System.DateTime)GetValue((int)CrewProcessedExperienceFieldIndex.CpxDate, true); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.CpxDate, value); }
		}

		/// <summary> The CpxExperienceMonths property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual System.Int32 CpxExperienceMonths
		{
			// A null month count reads as 0, so 0 cannot be told apart from "not set" through this
			// property.
			get { return (System.Int32)GetValue((int)CrewProcessedExperienceFieldIndex.CpxExperienceMonths, true); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.CpxExperienceMonths, value); }
		}

		/// <summary> The CpxFkMatchedId property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual System.String CpxFkMatchedId
		{
			get { return (System.String)GetValue((int)CrewProcessedExperienceFieldIndex.CpxFkMatchedId, true); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.CpxFkMatchedId, value); }
		}

		/// <summary> The CpxId property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual System.String CpxId
		{
			get { return (System.String)GetValue((int)CrewProcessedExperienceFieldIndex.CpxId, true); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.CpxId, value); }
		}

		/// <summary> The CpxLastXmonthsExperience property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual Nullable<System.Int32> CpxLastXmonthsExperience
		{
			// This is read without a default substitute, so a missing value stays null.
			get { return (Nullable<System.Int32>)GetValue((int)CrewProcessedExperienceFieldIndex.CpxLastXmonthsExperience, false); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.CpxLastXmonthsExperience, value); }
		}

		/// <summary> The CpxOverallExperienceMonths property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual Nullable<System.Int32> CpxOverallExperienceMonths
		{
			// As with the recent-months field, a missing overall count reads as null, not 0.
			get { return (Nullable<System.Int32>)GetValue((int)CrewProcessedExperienceFieldIndex.CpxOverallExperienceMonths, false); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.CpxOverallExperienceMonths, value); }
		}

		/// <summary> The CrwId property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewProcessedExperienceFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.CrwId, value); }
		}

		/// <summary> The CxtId property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual System.String CxtId
		{
			get { return (System.String)GetValue((int)CrewProcessedExperienceFieldIndex.CxtId, true); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.CxtId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewProcessedExperience<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewProcessedExperienceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewProcessedExperienceFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets related entity of type 'CrewExperienceTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewExperienceTypeEntity CrewExperienceType
		{
			get { return _crewExperienceType; }
			set
			{
				// During deserialization the reference is linked directly through the sync logic.
				// This skips the navigator, which would also update the other side's collection
				// that is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewExperienceType(value);
				}
				else
				{
					// The navigator keeps both ends consistent: it sets CxtId from the new entity
					// and moves this entity into that entity's CrewProcessedExperiences
					// collection.
					SetSingleRelatedEntityNavigator(value, "CrewProcessedExperiences", "CrewExperienceType", _crewExperienceType, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// The navigator sets CrwId and updates CrewProcessedExperiences on the crew
					// member side. Assigning null detaches the entity.
					SetSingleRelatedEntityNavigator(value, "CrewProcessedExperiences", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}



		/// <summary>Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns the value of the entity's Entity Type field, which represents the value of EvraTo.DataServices.ShipSure.DAL.EntityType for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedExperienceEntity; } }


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpxDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpxExperienceMonths", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpxFkMatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpxLastXmonthsExperience", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpxOverallExperienceMonths", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary> Removes the sync logic for member _crewExperienceType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewExperienceType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewExperienceType, new PropertyChangedEventHandler( OnCrewExperienceTypePropertyChanged ), "CrewExperienceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedExperienceRelations.CrewExperienceTypeEntityUsingCxtIdStatic, true, signalRelatedEntity, "CrewProcessedExperiences", resetFKFields, new int[] { (int)CrewProcessedExperienceFieldIndex.CxtId } );
			_crewExperienceType = null;
		}

		/// <summary> setups the sync logic for member _crewExperienceType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewExperienceType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old link is removed first,
			// resetting CxtId and signalling the old parent, and only then is the new one
			// attached.
			if(_crewExperienceType!=relatedEntity)
			{		
				DesetupSyncCrewExperienceType(true, true);
				_crewExperienceType = (CrewExperienceTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewExperienceType, new PropertyChangedEventHandler( OnCrewExperienceTypePropertyChanged ), "CrewExperienceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedExperienceRelations.CrewExperienceTypeEntityUsingCxtIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which have to be mapped to fk referenced fields by norming the value.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewExperienceTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedExperienceRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewProcessedExperiences", resetFKFields, new int[] { (int)CrewProcessedExperienceFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// This mirrors the experience-type case. Reassigning the same instance is a no-op, and
			// otherwise CrwId is reset and the old parent signalled before the new link is made.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewProcessedExperienceRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which have to be mapped to fk referenced fields by norming the value.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewProcessedExperienceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, so overrides of it must not read field
			// values.
			OnInitializing();
			// Supplied fields are used as given, such as fetched data. Only a null argument
			// produces a fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

	
			OnInitialized();
		}


		/// <summary> Gets a new instance of the RelationCollection object for the relations this entity has.</summary>
		public static CrewProcessedExperienceRelations Relations
		{
			// A new relations object is built on every access, so callers may change the result
			// without affecting others.
			get	{ return new CrewProcessedExperienceRelations(); }
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information about the FieldCompareValuePredicate which can be used in a RelationPredicateBucket object </summary>
		/// <remarks>Used by prefetch path code generation.</remarks>
		/// <returns>an IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewExperienceType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CxtId value. If that is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewExperienceTypeFields.CxtId, null, ComparisonOperator.Equal, this.CxtId));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information about the FieldCompareValuePredicate which can be used in a RelationPredicateBucket object </summary>
		/// <remarks>Used by prefetch path code generation.</remarks>
		/// <returns>an IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CrwId value. If CrwId is still null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with a depth of one (=the relations of this entity).</summary>
		/// <returns>A list with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewProcessedExperienceRelations().GetAllRelations();
		}

		/// <summary> Gets a list of all entities where this entity is in a many-one relation to. (so those entities are grouped by all N-1 relations this entity has into this list)</summary>
		/// <returns>this entity is in a many-one relation with, those entities should be saved after this entity got saved, in a DAO driven save process</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity is in a one-many relation to. (so those entities are grouped by all 1-N relations this entity has into this list)</summary>
		/// <returns>this entity is in a one-many relation with, those entities should be saved before this entity is saved, in a DAO driven save process</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents are returned so they are saved before this entity, and their keys can
			// be synced into CxtId and CrwId. An unset navigator adds nothing.
			if(_crewExperienceType!=null)
			{
				toReturn.Add(_crewExperienceType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are (indirectly) related to this entity. </summary>
		/// <returns>this entity has a relationship with</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion, so a
				// deserialized copy comes back without it.
				info.AddValue("_crewExperienceType", (!this.MarkedForDeletion?_crewExperienceType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Runs the logic which should be executed after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which is raised before the entity's IsValid() method returns (it's return value is overridden with the 
		/// return value of IsValidEntity of this class.) </summary>
		public event System.EventHandler ValidationChanged;


		/// <summary>
		/// Indicates if the data in the entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// The event fires only on a real change. Repeated validations with the same
				// outcome therefore raise ValidationChanged once.
				if (_isValid == value) return;

				_isValid = value;

				// raise the event, if there are any subscribers
				if (ValidationChanged != null)
				{
					ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates the entity</summary>
		public bool ValidateThis()
		{
			foreach (var d in _validationRules)
			{
				string result = d.Value();
				// A rule that returns null or empty means "valid". Only non-empty messages are
				// recorded against the rule's key, which must be a field name.
				if (string.IsNullOrEmpty(result)) continue;

				SetEntityFieldError(d.Key, result, false);
				// Raising a change notification for the field makes bound UIs re-query
				// IDataErrorInfo and show the new error.
				OnPropertyChanged(d.Key);
			}

			// Validity comes from all field errors held by the base, not just those found in this
			// pass. Errors already recorded keep the entity invalid even when every rule returns
			// empty.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
	
        private void SetAuditFields()
        {
            // This resolves through the global ServiceLocator, so a locator provider with an
            // IContextUserService registered must be in place before any save that does not bypass
            // auditing.
            var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string field in Fields.GetFieldNames())
            {
                // Fields are matched by name suffix, so any field whose name ends in "CreatedBy"
                // counts, whatever its prefix. Created values are written only while the entity is
                // new, so later saves never overwrite them.
                if (IsNew && field.EndsWith("CreatedBy"))
                {
                    // The current user is fetched again on each check. If UserId is null, the
                    // field keeps whatever value it already had instead of being cleared.
                    if (contextService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                }

                if (IsNew && field.EndsWith("CreatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextService.GetCurrentUser().UserId != null)
                    {
                        // UpdatedBy is stamped on every save, new or not, so each save overwrites
                        // the previous editor; it is left untouched when the context user has no
                        // UserId.
                        Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    // UpdatedOn uses local time, the same as CreatedOn, so the two stamps of a new
                    // row are comparable.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set on or off auto auditing logic
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs the logic which should be executed before save is called in the generated code.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The order matters. Audit fields are stamped before validation, so rules see the
            // stamped values. Validation runs before key generation, so an invalid entity throws
            // before a key is drawn from the generator.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller owns every audit field. Validation and
            // key generation still run.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            // If validation fails, the save is aborted by the exception, so nothing is written for
            // this entity.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();

                // Every recorded field error is listed, one per line, under the fixed lead
                // sentence. This includes errors added through SetRelatedEntityFieldError, not
                // only those from the rules dictionary.
                if (DataErrorInfoErrorsPerField != null) foreach (var error in DataErrorInfoErrorsPerField)
                {
                    sb.Append(Environment.NewLine);
                    sb.Append(error.Value);
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }

            // A key is generated only for a new entity whose single primary key is a string and
            // still null. A caller-supplied CpxId, including one from the string constructor, is
            // kept as is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier. If it does not, the key stays null and the save goes on
                            // with it.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = generator.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }


                        }

                    }
                }

            }
        }

        /// <summary>
        /// This lets outside code, such as a parent validating its children, attach an error to a
        /// field of this entity. The error then counts in the next ValidateThis, because validity
        /// is read from the stored errors.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Names of the related entity members
        /// </summary>
        public static class MemberNames
        {
			/// <summary>
			/// These values must match the navigator names used in the switches and in
			/// GetRelatedData, or lookups by member name will miss.
			/// </summary>
			public static readonly string CrewExperienceType = "CrewExperienceType";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
        }
    }
}
