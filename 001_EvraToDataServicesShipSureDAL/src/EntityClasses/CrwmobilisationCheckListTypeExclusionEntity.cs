using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrwmobilisationCheckListTypeExclusion'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrwmobilisationCheckListTypeExclusionEntity : CommonEntityBase
	{
		private CrewMobilisationCheckListTypeEntity _crewMobilisationCheckListType;
		private VesselEntity _vessel;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// All names of fields mapped onto a relation. Usable for RelationPredicateBucket execution in combination with IRelationPredicateBucket</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMobilisationCheckListType</summary>
			public static readonly string CrewMobilisationCheckListType = "CrewMobilisationCheckListType";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		static CrwmobilisationCheckListTypeExclusionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

        private bool _isValid;

		/// <summary> CTor</summary>
		public CrwmobilisationCheckListTypeExclusionEntity():base("CrwmobilisationCheckListTypeExclusionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity.</param>
		public CrwmobilisationCheckListTypeExclusionEntity(IEntityFields2 fields):base("CrwmobilisationCheckListTypeExclusionEntity")
		{
			InitClassEmpty(null, fields);
 		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwmobilisationCheckListTypeExclusionEntity</param>
		public CrwmobilisationCheckListTypeExclusionEntity(IValidator validator):base("CrwmobilisationCheckListTypeExclusionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="mceId"></param>
		public CrwmobilisationCheckListTypeExclusionEntity(System.String mceId):base("CrwmobilisationCheckListTypeExclusionEntity")
		{
			InitClassEmpty(null, null);
			// A caller-supplied key is not null, so OnBeforeEntitySave will not replace it with a
			// generated one.
			this.MceId = mceId;
		}

		/// <summary> CTor</summary>
		/// <param name="mceId"></param>
		/// <param name="validator">The custom validator object for this CrwmobilisationCheckListTypeExclusionEntity</param>
		public CrwmobilisationCheckListTypeExclusionEntity(System.String mceId, IValidator validator):base("CrwmobilisationCheckListTypeExclusionEntity")
		{
			InitClassEmpty(validator, null);
			this.MceId = mceId;
		}


		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwmobilisationCheckListTypeExclusionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are read back only when they were written, so this test has to
			// match the one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMobilisationCheckListType = (CrewMobilisationCheckListTypeEntity)info.GetValue("_crewMobilisationCheckListType", typeof(CrewMobilisationCheckListTypeEntity));
				if(_crewMobilisationCheckListType!=null)
				{
					// Links the related entity's AfterSave back to this entity after
					// deserialization.
					_crewMobilisationCheckListType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
		
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. This function is called when one of the FK fields of this object gets a new value.
		/// This can cause this object to get out of sync with other objects in the object graph, namely those objects referenced by id bypassing the object reference
		/// </summary>
		/// <param name="fieldIndex">FieldIndex of the field which is being changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrwmobilisationCheckListTypeExclusionFieldIndex)fieldIndex)
			{
				// A new MltId value detaches the loaded checklist type without resetting the FK,
				// so the value just assigned is kept.
				case CrwmobilisationCheckListTypeExclusionFieldIndex.MltId:
					DesetupSyncCrewMobilisationCheckListType(true, false);
					break;
				// Same for VesId and the loaded vessel.
				case CrwmobilisationCheckListTypeExclusionFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMobilisationCheckListType":
					this.CrewMobilisationCheckListType = (CrewMobilisationCheckListTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a field of the type RelationType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with the relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwmobilisationCheckListTypeExclusionEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for a field of the type RelationType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with the relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMobilisationCheckListType":
					toReturn.Add(CrwmobilisationCheckListTypeExclusionEntity.Relations.CrewMobilisationCheckListTypeEntityUsingMltId);
					break;
				case "Vessel":
					toReturn.Add(CrwmobilisationCheckListTypeExclusionEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// tries to determine the relation for the related entity used by this entity.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check for the related entity used.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation of this entity is one-way, so the answer always comes from the base
			// class.
			return ((numberOfOneWayRelations==1) ? true : base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMobilisationCheckListType":
					SetupSyncCrewMobilisationCheckListType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMobilisationCheckListType":
					// Unlinking clears the FK field too, but does not notify the related entity
					// again, because the unlink request came from that side.
					DesetupSyncCrewMobilisationCheckListType(false, true);
					break;
				case "Vessel":
					// Same as above for the vessel.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced as depending on this entity. In other words, all entities which are related entities through 
		/// many-to-one relations using the PK as the referenced field are included in this list, except self referencing fields. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity. In other words, all entities of which the PK is used as an FK in this entity are included in this list, </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMobilisationCheckListType!=null)
			{
				toReturn.Add(_crewMobilisationCheckListType);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
		
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities held by this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Entities marked for deletion drop their related references from the serialized
				// graph.
				info.AddValue("_crewMobilisationCheckListType", (!this.MarkedForDeletion?_crewMobilisationCheckListType:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity, with the entity passed in as _relatedEntity. Used for recursive graph management logic
		/// all relations of this entity are returned for which related entities can be present on which we have to recurse during graph like operations like prefetch and refetch.</summary>
		/// <returns> 
		/// A List with IEntityRelation objects which represent all relations for which this entity is on the PK side or FK side
		/// and the related entity is not re-used version of this entity (so for SelfServicing and recursive hierarchies the same entity type)
		/// </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwmobilisationCheckListTypeExclusionRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the relation information to fetch the related entity of type 'CrewMobilisationCheckListType'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobilisationCheckListType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches the checklist type by this entity's current MltId, so it reflects any
			// unsaved FK change.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobilisationCheckListTypeFields.MltId, null, ComparisonOperator.Equal, this.MltId));
			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains the relation information to fetch the related entity of type 'Vessel'.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		/// <summary> CreateEntityFactory</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached per type, so repeated calls reuse one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwmobilisationCheckListTypeExclusionEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if at least one member-collection is populated; false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, identifying if a given type was required or optional</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in a dictionary which is keyed with the name of the property under which the related entity is stored.</summary>
		/// <returns>Dictionary with all the related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMobilisationCheckListType", _crewMobilisationCheckListType);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup

        /// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Runs once per type from the static constructor. Each field gets an empty name-value
            // dictionary, so lookups by field name find an entry but no properties.
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

            System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("MceCancelled", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("MceCreatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("MceCreatedOn", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("MceId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("MceUpdatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("MceUpdatedOn", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("MltId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VesId", fieldHashtable);
        }

		#endregion
		
		#region Custom  DesetupSync
		
		private void DesetupSyncCrewMobilisationCheckListType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection on the checklist type is
			// "CrwmobilisationCheckListTypeExclusions"; this entity is removed from it when
			// signalRelatedEntity is true.
			base.PerformDesetupSyncRelatedEntity( _crewMobilisationCheckListType, new PropertyChangedEventHandler( OnCrewMobilisationCheckListTypePropertyChanged ), "CrewMobilisationCheckListType", StaticCrwmobilisationCheckListTypeExclusionRelations.CrewMobilisationCheckListTypeEntityUsingMltIdStatic, true, signalRelatedEntity, "CrwmobilisationCheckListTypeExclusions", resetFKFields, new int[] { (int)CrwmobilisationCheckListTypeExclusionFieldIndex.MltId } );		
			// The reference is cleared even when it was already null.
			_crewMobilisationCheckListType = null;
		}
		
		/// <summary>setups the sync logic for member _crewMobilisationCheckListType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMobilisationCheckListType(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing, so no events or FK resets are
			// triggered.
			if(_crewMobilisationCheckListType!=relatedEntity)
			{
				// The old checklist type is unlinked first, with the other side signalled and the
				// FK reset. After that the new one is attached and synced.
				DesetupSyncCrewMobilisationCheckListType(true, true);
				_crewMobilisationCheckListType = (CrewMobilisationCheckListTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMobilisationCheckListType, new PropertyChangedEventHandler( OnCrewMobilisationCheckListTypePropertyChanged ), "CrewMobilisationCheckListType", StaticCrwmobilisationCheckListTypeExclusionRelations.CrewMobilisationCheckListTypeEntityUsingMltIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on related entities objects which are marked with IS_PROPERTY_OF_TYPE_OF_DEPENDENTS = TRUE</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name</param>
		private void OnCrewMobilisationCheckListTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection on the vessel is "CrwmobilisationCheckListTypeExclusions".
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrwmobilisationCheckListTypeExclusionRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrwmobilisationCheckListTypeExclusions", resetFKFields, new int[] { (int)CrwmobilisationCheckListTypeExclusionFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the vessel already held does nothing.
			if(_vessel!=relatedEntity)
			{
				// The old vessel is unlinked before the new one is attached, as for the checklist
				// type.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrwmobilisationCheckListTypeExclusionRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on related entities objects which are marked with IS_PROPERTY_OF_TYPE_OF_DEPENDENTS = TRUE</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the property name</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwmobilisationCheckListTypeExclusionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument gets a fresh, empty field set, which marks the entity as new.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwmobilisationCheckListTypeExclusionRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new CrwmobilisationCheckListTypeExclusionRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>Mainly for databinding purposes. Is only initialized when there are actually custom properties for a field.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}



		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The MceCancelled property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."MceCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.</remarks>
		public virtual System.Boolean MceCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCancelled, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCancelled, value); }
		}

		/// <summary> The MceCreatedBy property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."MceCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.</remarks>
		public virtual System.String MceCreatedBy
		{
			get { return (System.String)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCreatedBy, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCreatedBy, value); }
		}

		/// <summary> The MceCreatedOn property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."MceCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 8.</remarks>
		public virtual System.DateTime MceCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCreatedOn, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceCreatedOn, value); }
		}

		/// <summary> The MceId property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."MceId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MceId
		{
			get { return (System.String)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceId, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceId, value); }
		}

		/// <summary> The MceUpdatedBy property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."MceUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.</remarks>
		public virtual System.String MceUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceUpdatedBy, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceUpdatedBy, value); }
		}

		/// <summary> The MceUpdatedOn property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."MceUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 8.</remarks>
		public virtual System.DateTime MceUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceUpdatedOn, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MceUpdatedOn, value); }
		}

		/// <summary> The MltId property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."MltId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.</remarks>
		public virtual System.String MltId
		{
			get { return (System.String)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MltId, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.MltId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity CrwmobilisationCheckListTypeExclusion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwmobilisationCheckListTypeExclusion"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.VesId, true); }
			set	{ SetValue((int)CrwmobilisationCheckListTypeExclusionFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewMobilisationCheckListTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMobilisationCheckListTypeEntity CrewMobilisationCheckListType
		{
			get
			{
				return _crewMobilisationCheckListType;
			}
			set
			{
				// While deserializing, the reference is wired directly, without the navigator's
				// checks and notifications.
				if(this.IsDeserializing)
				{
					SetupSyncCrewMobilisationCheckListType(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates MltId and this entity's
					// place in the checklist type's reverse collection.
					SetSingleRelatedEntityNavigator(value, "CrwmobilisationCheckListTypeExclusions", "CrewMobilisationCheckListType", _crewMobilisationCheckListType, true);
				}
			} 
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "CrwmobilisationCheckListTypeExclusions", "Vessel", _vessel, true);
				}
			} 
		}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is a part of </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the custom properties hashtable for this type of entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the value of the LLBLGenProEntityName property. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwmobilisationCheckListTypeExclusionEntity; }
		}
		
		#endregion

		/// <summary>
		/// Returns prefetch information for this entity.
		/// </summary>
		/// <returns>Path for prefetch</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMobilisationCheckListType
		{
			// Takes the first entry because GetRelationsForField returns exactly one relation for
			// "CrewMobilisationCheckListType".
			get	{ return new PrefetchPathElement2(new EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListTypeEntityFactory))),			(IEntityRelation)GetRelationsForField("CrewMobilisationCheckListType")[0], (int) DAL.EntityType.CrwmobilisationCheckListTypeExclusionEntity, (int) DAL.EntityType.CrewMobilisationCheckListTypeEntity, 0, null, null, null, null, "CrewMobilisationCheckListType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// Returns prefetch information for this entity.
		/// </summary>
		/// <returns>Path for prefetch</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Same for "Vessel".
			get	{ return new PrefetchPathElement2(new EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),			(IEntityRelation)GetRelationsForField("Vessel")[0], (int) DAL.EntityType.CrwmobilisationCheckListTypeExclusionEntity, (int) DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Code
		
		/// <summary>Fires the OnInitialized event, it is called when the entity is fully initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


		}

        public event EventHandler ValidationChanged;

        public bool IsValidEntity {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the value actually flips, not on every
                // validation run.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field is valid.
            // Failing rules record a field error and raise a property change so bound UIs refresh.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from every recorded field error, not only from the rules run
            // here. An error set elsewhere, for example through SetRelatedEntityFieldError, also
            // makes the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields() {
        	// Field names are matched by suffix. For example, "MceCreatedBy" matches "CreatedBy"
        	// and "MceUpdatedOn" matches "UpdatedOn". Renaming a field so that it loses its suffix
        	// stops it being stamped.
        	var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

        	foreach (var fieldName in Fields.GetFieldNames())
        	{
				// Created fields are stamped only on insert. An existing row keeps its original
				// creator and creation time.
				if (this.IsNew)
				{ 
					if (fieldName.EndsWith("CreatedBy"))
					{ 
						// When the current user has no id, CreatedBy keeps whatever value it
						// already had.
						if (contextUserService.GetCurrentUser().UserId != null) {
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, inserts included, so a new row starts
				// with matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) {
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{ 
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}		
		}

		/// <summary>
		/// When true, only audit stamping is skipped; validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary> Method called before the entity is saved: sets the audit fields, validates the entity and generates the primary key of a new entity.</summary>
		/// <remarks>Throws an ORMEntityValidationException when the entity is not valid.</remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules see the stamped audit values.
			if (!ByPassAutoAuditing) { 
                SetAuditFields();
			}

            if (!ValidateThis()) {
                // Each field error goes on its own line after the fixed prefix. For example, two
                // errors produce the prefix, a newline, then each message on a newline.
                var errorMessage = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null) {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }
                // Throwing here stops the save, so no key is generated for invalid new entities.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }
            
			// Applies the generated primary key to a new entity.
			if (this.IsNew)
			{
				// Only standard identifiers are handled by the PK generator.
				if ((this.PrimaryKeyFields.Count == 1) && (this.PrimaryKeyFields[0].DataType == typeof(string)) && (this.PrimaryKeyFields[0].CurrentValue == null))
				{
					// A key is generated only for a new entity with a single string key that is
					// still null. A key that is already set is never overwritten.
					var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// Entities the generator does not recognise are saved with a null key.
					if (pkGenerator.IsEvraToStandardIdentifier(this))
                    {
						var id = pkGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = id;
					}
				}
			}

		}

        /// <summary>Sets the field related to the entity property entity level validation error</summary>
        /// <param name="fieldname">name of the entity field concerned</param>  
        /// <param name="result">result/message</param>  
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error stays recorded and makes the next ValidateThis report the entity as
            // invalid.
            SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion
    }
}
