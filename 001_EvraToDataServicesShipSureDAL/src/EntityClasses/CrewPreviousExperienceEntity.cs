namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>
/// Entity class which represents the entity 'CrewPreviousExperience'.<br/><br/>
/// </summary>
	[Serializable]
	public class CrewPreviousExperienceEntity : CommonEntityBase
		{
		private  CrewMovementTypeEntity _crewMovementType;
		private  CrewPersonalDetailEntity _crewPersonalDetail;
		private  CrewRankEntity _crewRank;
		private  VesselEntity _vessel;
		private  VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		private bool _isValid;

		/// <summary> Resets the cancelled flag.</summary>
		public void SetPreCancelled()
		{
			PreCancelled = false;
		}

		static CrewPreviousExperienceEntity()
		{
			// The static tables are built once per type, before any instance reads them through
			// CustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		public CrewPreviousExperienceEntity() : base("CrewPreviousExperienceEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary><param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPreviousExperienceEntity(IEntityFields2 fields) : base("CrewPreviousExperienceEntity")
		{
			InitClassEmpty(null, fields);
		}
				

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPreviousExperienceEntity</param>
		public CrewPreviousExperienceEntity(IValidator validator) : base("CrewPreviousExperienceEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="preId">PK value for CrewPreviousExperience which data should be fetched into this CrewPreviousExperience object</param>
		public CrewPreviousExperienceEntity(System.String preId) : base("CrewPreviousExperienceEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because the fields do not exist before
			// InitClassEmpty runs.
			PreId = preId;
		}

		/// <summary>CTor</summary>
		/// <param name="preId">PK value for CrewPreviousExperience which data should be fetched into this CrewPreviousExperience object</param>
		/// <param name="validator">The custom validator object for this CrewPreviousExperienceEntity</param>
		public CrewPreviousExperienceEntity(System.String preId, IValidator validator) : base("CrewPreviousExperienceEntity")
		{
			InitClassEmpty(validator, null);
			PreId = preId;
		}
				
		/// <summary> CTor for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPreviousExperienceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set is recreated because delegates are not serialized, and its rules are
			// added again here.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// Related entities are read back only when the non-Fast mode was used to write them.
			// This must match GetObjectData, which writes them only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMovementType = (CrewMovementTypeEntity)info.GetValue("_crewMovementType", typeof(CrewMovementTypeEntity));
				if(_crewMovementType!=null)
				{
					// The AfterSave handler is attached again on each restored related entity,
					// because event subscriptions do not survive serialization.
					_crewMovementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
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
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs after all five related entities are restored, so it sees the
				// complete set of links.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

				

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes, the matching related entity is unlinked without resetting
			// the FK, so the new value written by the caller is kept and the old navigator no
			// longer refers to the wrong row.
			switch((CrewPreviousExperienceFieldIndex)fieldIndex)
			{
				case CrewPreviousExperienceFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewPreviousExperienceFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewPreviousExperienceFieldIndex.StsId:
					DesetupSyncCrewMovementType(true, false);
					break;
				case CrewPreviousExperienceFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case CrewPreviousExperienceFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				// Fields that are not foreign keys fall through to the base handling.
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKSetup
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch paths call this by name. The names must match those used in
			// GetRelationsForField and the PrefetchPath properties, or the fetched entity ends up
			// in OnSetRelatedEntityProperty instead.
			switch(propertyName)
			{
				case "CrewMovementType":
					this.CrewMovementType = (CrewMovementTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection, not an error. The PrefetchPath
		/// properties index element zero of this result, so renaming a case here makes them throw.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMovementType":
					toReturn.Add(Relations.CrewMovementTypeEntityUsingStsId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation between the property specified by propertyname has one or more n-1 or 1-1 relations</summary>
		/// <remarks>Used internally by GetMultiManyToOne.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property has 1 or more n-1/1-1 relations specified, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// This entity declares no one-way relations itself, so a null name defers entirely
				// to the base answer.
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of fieldname to set the related entity for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMovementType":
					SetupSyncCrewMovementType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity which is currently related to this entity and which has to be removed.</param>
		/// <param name="fieldName">Name of fieldname to unset the related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relationship of the entity specified (if available)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// When unsetting, the related entity is not signalled again, because it started the
			// unset itself, and the FK field is reset so the id no longer points at the removed
			// entity.
			switch(fieldName)
			{
				case "CrewMovementType":
					DesetupSyncCrewMovementType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK(s) in this entity (so entities which directly depend on this entity). </summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by FK(s) in this entity. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Gets a list of all entities referenced by FK(s) from this entity (so entities this entity directly depends on). </summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by FK(s) from this entity. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The result lists only related entities that are currently loaded, since the entity
			// depends on them through its FKs and they need to be saved first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMovementType!=null)
			{
				toReturn.Add(_crewMovementType);
			}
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
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}



		/// <summary>Gets a list of all entity collections stored as member collections in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization of the related entities.</summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is written without its related entities, so
				// deserializing it restores none of them.
				info.AddValue("_crewMovementType", (!this.MarkedForDeletion?_crewMovementType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPreviousExperienceRelations().GetAllRelations();
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CrewPreviousExperienceEntity.CustomProperties;}
		}

	 
		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewPreviousExperienceEntity.FieldsCustomProperties;}
		}

		/// <summary>The CrwId property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."CrwId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.CrwId, value); }
		}

		/// <summary>The PreCancelled property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreCancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PreCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewPreviousExperienceFieldIndex.PreCancelled, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreCancelled, value); }
		}

		/// <summary>The PreComments property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreComments"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PreComments
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.PreComments, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreComments, value); }
		}

		/// <summary>The PreCompany property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreCompany"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 100, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PreCompany
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.PreCompany, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreCompany, value); }
		}

		/// <summary>The PreDwt property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreDwt"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Int32> PreDwt
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPreviousExperienceFieldIndex.PreDwt, false); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreDwt, value); }
		}

		/// <summary>The PreEndDate property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreEndDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PreEndDate
		{
			get { return (System.DateTime)GetValue((int)CrewPreviousExperienceFieldIndex.PreEndDate, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreEndDate, value); }
		}

		/// <summary>The PreEnginePower property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreEnginePower"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Int32> PreEnginePower
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPreviousExperienceFieldIndex.PreEnginePower, false); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreEnginePower, value); }
		}

		/// <summary>The PreFlag property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreFlag"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 5, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PreFlag
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.PreFlag, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreFlag, value); }
		}

		/// <summary>The PreGt property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreGt"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Int32> PreGt
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPreviousExperienceFieldIndex.PreGt, false); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreGt, value); }
		}

		/// <summary>The PreId property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PreId
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.PreId, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreId, value); }
		}

		/// <summary>The PreImonumber property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreImonumber"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PreImonumber
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.PreImonumber, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreImonumber, value); }
		}

		/// <summary>The PreStartDate property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreStartDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PreStartDate
		{
			get { return (System.DateTime)GetValue((int)CrewPreviousExperienceFieldIndex.PreStartDate, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreStartDate, value); }
		}

		/// <summary>The PreUpdatedBy property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 60, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PreUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.PreUpdatedBy, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreUpdatedBy, value); }
		}

		/// <summary>The PreUpdatedOn property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PreUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPreviousExperienceFieldIndex.PreUpdatedOn, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreUpdatedOn, value); }
		}

		/// <summary>The PreVesselEngine property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreVesselEngine"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 100, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PreVesselEngine
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.PreVesselEngine, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreVesselEngine, value); }
		}

		/// <summary>The PreVesselName property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."PreVesselName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 100, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PreVesselName
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.PreVesselName, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.PreVesselName, value); }
		}

		/// <summary>The RnkId property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."RnkId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPreviousExperienceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.Rowguid, value); }
		}

		/// <summary>The StsId property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."StsId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String StsId
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.StsId, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.StsId, value); }
		}

		/// <summary>The VesId property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."VesId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.VesId, value); }
		}

		/// <summary>The VtyId property of the Entity CrewPreviousExperience<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPreviousExperience"."VtyId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)CrewPreviousExperienceFieldIndex.VtyId, true); }
			set	{ SetValue((int)CrewPreviousExperienceFieldIndex.VtyId, value); }
		}




		/// <summary>Gets / sets related entity of type 'CrewMovementTypeEntity' which has to be set using a fetch action earlier. If not set, the property will return null.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewMovementTypeEntity CrewMovementType
		{
			get { return _crewMovementType; }
			set
			{
				// During deserialization the link is wired directly, without the navigator,
				// because the other side is still being rebuilt and must not be told about the
				// change.
				if(base.IsDeserializing)
				{
					SetupSyncCrewMovementType(value);
				}
				else
				{
					// The navigator keeps both sides in step. It removes this record from the old
					// entity's collection, named by the first argument, and adds it to the new
					// one.
					SetSingleRelatedEntityNavigator(value, "CrewPreviousExperiences", "CrewMovementType", _crewMovementType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If not set, the property will return null.<br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "CrewPreviousExperiences", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If not set, the property will return null.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPreviousExperiences", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, the property will return null.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// The Vessel side is named "CrewPreviousExperience" in singular form, unlike
					// the other four relations. This name must match the Vessel entity's member,
					// so it must be kept in step with lines 930 and 942.
					SetSingleRelatedEntityNavigator(value, "CrewPreviousExperience", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If not set, the property will return null.<br/><br/></summary>
		[Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPreviousExperiences", "Vestype", _vestype, true); 
				}
			}
		}



		/// <summary>Gets an instance of the RelationPredicateBucket class which has a predicateexpression with all filterable relations of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMovementType()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			// The filter compares StsId with the current FK value. When StsId is null, the filter
			// holds a null value and matches no rows through equality.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMovementTypeFields.StsId, null, ComparisonOperator.Equal, this.StsId)); 

			return relationPredicateBucket;
		}

		/// <summary>Gets an instance of the RelationPredicateBucket class which has a predicateexpression with all filterable relations of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId)); 

			return relationPredicateBucket;
		}

		/// <summary>Gets an instance of the RelationPredicateBucket class which has a predicateexpression with all filterable relations of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId)); 

			return relationPredicateBucket;
		}

		/// <summary>Gets an instance of the RelationPredicateBucket class which has a predicateexpression with all filterable relations of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId)); 

			return relationPredicateBucket;
		}

		/// <summary>Gets an instance of the RelationPredicateBucket class which has a predicateexpression with all filterable relations of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId)); 

			return relationPredicateBucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is the related factory for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPreviousExperienceEntityFactory));
		}


		/// <summary>Adds the member entity collections queue initialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Determines whether this entity has populated member entity collections</summary>
 		protected override bool HasPopulatedMemberEntityCollections()
 		{
			// This entity holds no member collections, so only the base decides.
			bool contentPresent = false;
			return contentPresent || base.HasPopulatedMemberEntityCollections();
 		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates the related data list.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All five links are listed, even when null, so consumers always see the same set of
			// keys.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMovementType", _crewMovementType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("Vestype", _vestype);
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
			// Each field gets its own empty table. Sharing one instance would let a custom
			// property set on one field show up on all of them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreEnginePower", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreFlag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreGt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreImonumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreVesselEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreVesselName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewMovementType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMovementType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the base call, because the base needs the old instance to
			// detach its PropertyChanged handler and signal it.
			this.PerformDesetupSyncRelatedEntity( _crewMovementType, new PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.CrewMovementTypeEntityUsingStsIdStatic, true, signalRelatedEntity, "CrewPreviousExperiences", resetFKFields, new int[] { (int)CrewPreviousExperienceFieldIndex.StsId } );
			_crewMovementType = null;
		}

        /// <summary> setups the sync logic for member _crewMovementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncCrewMovementType(IEntityCore relatedEntity)
		{
			// Linking the same instance again does nothing, so no handlers are detached and
			// attached twice.
			if(_crewMovementType!=relatedEntity)
			{
				// The old link is removed before the new one is stored. This signals the old
				// entity and resets the FK, so the entity is never linked to two movement types at
				// once.
				DesetupSyncCrewMovementType(true, true);
				_crewMovementType = (CrewMovementTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewMovementType, new PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.CrewMovementTypeEntityUsingStsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check fields which are mapped onto FK 
		/// fields in this entity, and will update the referenced entity accordingly (by setting it to default, or if it's still available in a related entity
		/// collection, to that entity) </summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewMovementTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CrewMovementTypeEntityPropertyChangedHandler
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPreviousExperiences", resetFKFields, new int[] { (int)CrewPreviousExperienceFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

        /// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Same rule as for the movement type: a repeated set of the same instance is ignored.
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check fields which are mapped onto FK 
		/// fields in this entity, and will update the referenced entity accordingly (by setting it to default, or if it's still available in a related entity
		/// collection, to that entity) </summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CrewPersonalDetailEntityPropertyChangedHandler
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewPreviousExperiences", resetFKFields, new int[] { (int)CrewPreviousExperienceFieldIndex.RnkId } );
			_crewRank = null;
		}

        /// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check fields which are mapped onto FK 
		/// fields in this entity, and will update the referenced entity accordingly (by setting it to default, or if it's still available in a related entity
		/// collection, to that entity) </summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CrewRankEntityPropertyChangedHandler
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewPreviousExperience", resetFKFields, new int[] { (int)CrewPreviousExperienceFieldIndex.VesId } );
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
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check fields which are mapped onto FK 
		/// fields in this entity, and will update the referenced entity accordingly (by setting it to default, or if it's still available in a related entity
		/// collection, to that entity) </summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START VesselEntityPropertyChangedHandler
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vestype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "CrewPreviousExperiences", resetFKFields, new int[] { (int)CrewPreviousExperienceFieldIndex.VtyId } );
			_vestype = null;
		}

        /// <summary> setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPreviousExperienceRelations.VestypeEntityUsingVtyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check fields which are mapped onto FK 
		/// fields in this entity, and will update the referenced entity accordingly (by setting it to default, or if it's still available in a related entity
		/// collection, to that entity) </summary>
		/// <param name="sender">Sender of the event, the related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnVestypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START VestypeEntityPropertyChangedHandler
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}




		/// <summary>Initializes this class with empty/default values</summary>
		/// <param name="validator">The validator object for this CrewPreviousExperienceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in, for example by a factory during a fetch, are used as they are.
			// Otherwise new empty fields are created.
			this.Fields = fields ?? CreateFields();

			// A null validator is allowed, and the parameterless constructors pass null.
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}


		/// <summary>The Relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPreviousExperienceRelations Relations { get { return new CrewPreviousExperienceRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string>  CustomProperties { get { return _customProperties; } }

		/// <summary>Collection of all entities this entity has a relationship to, and represents through the 'CrewMovementType'relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMovementType { get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMovementTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMovementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, 0, null, null, null, null, "CrewMovementType", RelationType.ManyToOne ); } }
		/// <summary>Collection of all entities this entity has a relationship to, and represents through the 'CrewPersonalDetail' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne ); } }
		/// <summary>Collection of all entities this entity has a relationship to, and represents through the 'CrewRank' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne ); } }
		/// <summary>Collection of all entities this entity has a relationship to, and represents through the 'Vessel' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne ); } }
		/// <summary>Collection of all entities this entity has a relationship to, and represents through the 'Vestype' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathVestype { get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", RelationType.ManyToOne ); } }




		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> A list of all property names which are virtual declared in this class.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMovementType</summary>
			public static readonly string CrewMovementType = "CrewMovementType";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name Vestype</summary>
			public static readonly string Vestype = "Vestype";
		}


		/// <summary>
		/// Returns whether or not this entity belongs to an inheritance hierarchy / is of abstract type
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>
		/// Gets a value indicating whether this entity instance is a subtype.
		/// </summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		/// <summary>
		/// Returns the entity type number of this object
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity; }
		}

#region Validation
		/// <summary>
		/// Creates the rules that return the validation errors shown to the user.
		/// </summary>
		private void CreateValidationRules()
		{
			// Every rule returns an empty string to mean valid and a message to mean invalid.
			// ValidateThis checks for null or empty, so a rule must never return a message that is
			// only whitespace or empty in order to report a failure.
			_validationRules[CrewPreviousExperienceFieldIndex.StsId.ToString()] = () =>
				{
					var errorMessage = string.Empty;
					// A cancelled record skips all required-field and date checks, so cancelled
					// entries can be saved with blank status, rank, company, vessel or dates.
					if (!PreCancelled)
					{
						// IsNullOrWhiteSpace treats null, "" and strings of spaces alike, so "   "
						// counts as blank.
						if (string.IsNullOrWhiteSpace(StsId))
						{
							errorMessage = "Status cannot be blank.";
						}
					}
					return errorMessage;
				};
			_validationRules[CrewPreviousExperienceFieldIndex.RnkId.ToString()] = () =>
				{
					var errorMessage = string.Empty;
					if (!PreCancelled)
					{
						if (string.IsNullOrWhiteSpace(RnkId))
						{
							errorMessage = "Rank cannot be blank.";
						}
					}
					return errorMessage;
				};
			// Both date rules compare the same pair of dates, one from each side. When the end
			// date is before the start date, both the PreEndDate and the PreStartDate fields
			// receive an error. Equal dates pass both rules, so a one-day stint is valid.
			_validationRules[CrewPreviousExperienceFieldIndex.PreEndDate.ToString()] = () =>
				{
			  if (!PreCancelled) { if (PreEndDate == null) return "End Date cannot be blank.";
							if (PreEndDate < PreStartDate) return "End Date should be greater than or equal to Start Date.";
							}
							return string.Empty;
				};


			// The rules are stored in a dictionary keyed by field name, so defining a second rule
			// for the same field replaces the first one instead of adding to it.
			_validationRules[CrewPreviousExperienceFieldIndex.PreStartDate.ToString()] = () =>
				{
							if (!PreCancelled) { if (PreStartDate == null) return "Start Date cannot be blank.";
							// The start date is compared with DateTime.Now, including the time of
							// day. A start date of today at midnight passes, while a later time on
							// the same day fails until that time has been reached.
							if (PreStartDate > DateTime.Now) return "Start Date cannot be greater than today's date.";
							if (PreStartDate > PreEndDate) return "Start Date should be less than or equal to End Date.";
							}
							return string.Empty;
				};

			_validationRules[CrewPreviousExperienceFieldIndex.PreCompany.ToString()] = () =>
				{
					var errorMessage = string.Empty;
					if (!PreCancelled)
					{
						if (string.IsNullOrWhiteSpace(PreCompany))
						{
							errorMessage = "Company cannot be blank.";
						}
					}
					return errorMessage;
				};

			_validationRules[CrewPreviousExperienceFieldIndex.PreVesselName.ToString()] = () =>
				{
					var errorMessage = string.Empty;
					if (!PreCancelled)
					{
						if (string.IsNullOrWhiteSpace(PreVesselName))
						{
							errorMessage = "Vessel cannot be blank.";
						}
					}
					return errorMessage;
				};
		}
		/// <summary>
		/// Runs the base initialization, then creates the validation rules.
		/// </summary>
		protected override void OnInitialized()
		{
			// The base call must stay first so that the fields exist before any rule could be
			// built against them.
			base.OnInitialized();
			CreateValidationRules();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, so repeated validations with
		/// the same outcome raise no event.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The null check skips raising the event when no handler is attached.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Every rule runs on each call, not only until the first failure. Each failing rule
		/// records its message under the field name that is its key and raises PropertyChanged for
		/// that field, so bound views refresh their error display.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is the field index enum name, for example "PreEndDate", which
					// is the same as the property name. Error lookups and PropertyChanged
					// therefore match the bound property.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The result is taken from the per-field error store, not from the rules just run, so
			// errors recorded elsewhere, for example through SetRelatedEntityFieldError, also make
			// the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion
		#region Auditing

		/// <summary>
		/// Audit columns are found by name suffix, not by fixed field index. Any field whose name
		/// ends in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped. In this entity
		/// only PreUpdatedBy and PreUpdatedOn match, so a new field with one of those endings would
		/// be stamped as well.
		/// </summary>
		private void SetAuditFields()
		{
			// Cache instance of context service
			var cachedService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Default setting of "CreatedBy" and "CreatedOn"
				if (IsNew)
				{
					// The Created fields are stamped only while the entity is new, so later saves
					// never overwrite who created the record or when.
					if (fieldName.EndsWith("CreatedBy"))
						if (cachedService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = cachedService.GetCurrentUser().UserId;

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Default setting of "UpdatedBy" and "UpdatedOn"
				if (fieldName.EndsWith("UpdatedBy"))
					if (cachedService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = cachedService.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		#endregion
		/// <summary>
		/// When true, OnBeforeEntitySave skips the audit stamp and keeps the values the caller set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#region Validation Transition

		/// <summary>
		/// Order matters here: audit fields are stamped first, then the record is validated, and
		/// only a valid new record gets a generated key. A failed validation throws before any key
		/// is assigned, so a rejected new record keeps a null key and can be saved again once
		/// corrected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller already placed in
			// the fields, for example when copying a record whose UpdatedBy and UpdatedOn must be
			// kept as they are.
			if (!ByPassAutoAuditing)
			{
				// Set auditing fields
				SetAuditFields();
			}

			// Validate before save
			if (!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(pair.Value);
					}
				}

				// The exception message joins every recorded field error, one per line, after a
				// fixed lead-in, so a caller sees all failing fields at once and not only the
				// first one found.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder, this);
			}

			// Auto-generate primary keys if needed (use primary key generator if the primary key fields are empty)
			if (IsNew)
			{
				// This might feel like overkill here but we're checking that:
				// 1. The object is using a string based primary key
				// 2. The primary key value is null
				// 3. The primary key is one of our primary key generator's supported entity types
				//
				// All 3 conditions need to be met for this process to kick-in.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null counts as an empty key here. A key set to an empty string is
						// treated as supplied and is kept.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on each save
							// of a new record, so a generator must be registered before any new
							// entity is saved.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								// The generated value is written straight into the key field, so
								// after a successful save the caller can read PreId to learn the
								// key that was assigned.
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set field/fields which are related to the attached entities and apply a
		/// validation error.
		/// Can be use to set error on specific entity/entities.
		/// </summary>
		/// <param name="fieldname">Validator name</param>
		/// <param name="result">Json string error</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


	}
}
