namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_END 
	
	/// <summary>Entity class which represents the entity 'PosPort24HrWeather'.<br/><br/></summary>
	[Serializable]
	public class PosPort24HrWeatherEntity : CommonEntityBase
	{
		private PitchAndRollEntity _pitchAndRoll;
		private PosWaveEntity _posWave;
		private VesselDirectionEntity _vesselDirection;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_END

		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is loaded.</summary>
		static PosPort24HrWeatherEntity()
		{
			// This runs once per type, before any instance exists, so the static dictionaries are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Collection of validation rules. Created by Inject method later and called from Validate method</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PosPort24HrWeatherEntity()
			: base("PosPort24HrWeatherEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosPort24HrWeatherEntity(IEntityFields2 fields)
			: base("PosPort24HrWeatherEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosPort24HrWeatherEntity</param>
		public PosPort24HrWeatherEntity(IValidator validator)
			: base("PosPort24HrWeatherEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pphId">PK value for PosPort24HrWeather which data should be fetched into this PosPort24HrWeather object</param>
		public PosPort24HrWeatherEntity(System.String pphId) : base("PosPort24HrWeatherEntity")
		{
			// Initialization must come first, because PphId writes into Fields, which
			// InitClassEmpty creates.
			InitClassEmpty(null, null);
			this.PphId = pphId;
		}

		/// <summary> CTor</summary>
		/// <param name="pphId">PK value for PosPort24HrWeather which data should be fetched into this PosPort24HrWeather object</param>
		/// <param name="validator">The custom validator object for this PosPort24HrWeatherEntity</param>
		public PosPort24HrWeatherEntity(System.String pphId, IValidator validator): base("PosPort24HrWeatherEntity")
		{
			InitClassEmpty(validator, null);
			this.PphId = pphId;
		}
		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosPort24HrWeatherEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The serialization constructor does not run the field initializer, so the rules
			// dictionary has to be created here, or ValidateThis would fail with a null reference
			// after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are read back only in non-Fast mode, to match GetObjectData, which
			// writes them only in that mode. The read and write conditions must stay the same or
			// the stored names will be missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pitchAndRoll = (PitchAndRollEntity)info.GetValue("_pitchAndRoll", typeof(PitchAndRollEntity));
				if(_pitchAndRoll!=null)
				{
					// The AfterSave handlers are not serialized with the events, so they are
					// attached again for each related entity that comes back.
					_pitchAndRoll.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posWave = (PosWaveEntity)info.GetValue("_posWave", typeof(PosWaveEntity));
				if(_posWave!=null)
				{
					_posWave.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselDirection = (VesselDirectionEntity)info.GetValue("_vesselDirection", typeof(VesselDirectionEntity));
				if(_vesselDirection!=null)
				{
					_vesselDirection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// FixupDeserialization is called only inside the non-Fast branch. In Fast mode the
				// base constructor has already restored the state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. This method is used when a new value is set on a FK field of this entity.</summary>
		/// <param name="fieldIndex">Index of the field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKField_CUSTOM
			// (Documentation: 'PerformDesyncSetupFKFieldChange_CUSTOM' can be used to perform custome actions before calling the base class method)
			// __LLBLGENPRO_USER_CODE_REGION_END

			switch((PosPort24HrWeatherFieldIndex)fieldIndex)				
			{
				// Setting an FK field by hand detaches the related entity that no longer matches
				// it, without resetting the FK value that was just set. Fields that are not FKs go
				// to the base class.
				case PosPort24HrWeatherFieldIndex.PdrIdSwellDirection:
					DesetupSyncVesselDirection(true, false);
					break;
				case PosPort24HrWeatherFieldIndex.ProId:
					DesetupSyncPitchAndRoll(true, false);
					break;
				case PosPort24HrWeatherFieldIndex.WavId:
					DesetupSyncPosWave(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the ORM related entity property to the entity specified. May set properties in this object as well. </summary>
		/// <param name="propertyName">Name of the ORM property which points to the related entity</param>
		/// <param name="entity">Entity which will be set in the property specified</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PitchAndRoll":
					this.PitchAndRoll = (PitchAndRollEntity)entity;					
					break;
				case "PosWave":
					this.PosWave = (PosWaveEntity)entity;					
					break;
				case "VesselDirection":
					this.VesselDirection = (VesselDirectionEntity)entity;					
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the specified fieldname of an 1:n or n:1 related entity. Is a multi-field version of GetRelationInfoForField and is used for 'complex behaviors' (behaviors which try to mirror or find the right counter relation)</summary>
		/// <param name="fieldName">The field for which to retrieve the related relations</param>
		/// <returns> An IRelation corresponding to the resolved relationship to the specified field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relation objects for the specified field. </summary>
		/// <param name="fieldName">Name of the field.</param> 
		/// <returns>Found relations for the field name specified.</returns> 
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection. The prefetch path getters index
			// this collection at 0, so they rely on their field names being handled here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PitchAndRoll":
					toReturn.Add(Relations.PitchAndRollEntityUsingProId);
					break;
				case "PosWave":
					toReturn.Add(Relations.PosWaveEntityUsingWavId);
					break;
				case "VesselDirection":
					toReturn.Add(Relations.VesselDirectionEntityUsingPdrIdSwellDirection);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether the opposite related entity has to be cleared when a field is set to null. (property CheckOneWayOpposite on relation)</summary>
		/// <param name="propertyName">Name of the property for which the check is to be executed.</param>
		/// <returns>True if the relation has the CheckOneWayOpposite flag set, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the result always comes from the base class.
			var numberToCheck=0;
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations_CUSTOM2
			// (Documentation: You can add as many case {name}: numberToCheck++; break; statements as you can, there will be 1 numberToCheck++ per m:1/1:1)
			// __LLBLGENPRO_USER_CODE_REGION_END  
			switch(propertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations_CUSTOM1
					// Can be used to check a one way relation between the entity to return and the base class entity.
					// __LLBLGENPRO_USER_CODE_REGION_END  
					break;
			}

			return (numberToCheck > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>The SetRelatedEntity function which sets an IEntityCore entity as a related entity of this entity using the relationname specified. If the fieldname is specified (non-empty string) the call is forwarded to the SetRelatedEntity(IEntityCore, string, int) overload.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Fieldname in relation to this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PitchAndRoll":
					SetupSyncPitchAndRoll(relatedEntity);
					break;
				case "PosWave":
					SetupSyncPosWave(relatedEntity);
					break;
				case "VesselDirection":
					SetupSyncVesselDirection(relatedEntity);
					break;
				default:	
					break;
			}
		}
		
		/// <summary>Unsets the related entity in the property with the name specified.</summary>
		/// <param name="relatedEntity">ORM Entity to unset</param>
		/// <param name="fieldName">Fieldname of related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PitchAndRoll":
					// When the related side unsets itself, the FK fields are reset but the related
					// entity is not signalled again, which avoids a call back into it.
					DesetupSyncPitchAndRoll(false, true);
					break;
				case "PosWave":
					DesetupSyncPosWave(false, true);
					break;
				case "VesselDirection":
					DesetupSyncVesselDirection(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities which depend on this entity, so entities which can't exist without this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities on which this entity depends, so entities which can't exist without those entities. Only entities which are currently in memory are returned, that is, of these entities only the ones that would have to be saved before this entity can be saved.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pitchAndRoll!=null)
			{
				toReturn.Add(_pitchAndRoll);
			}
			if(_posWave!=null)
			{
				toReturn.Add(_posWave);
			}
			if(_vesselDirection!=null)
			{
				toReturn.Add(_vesselDirection);
			}

			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are left out when this entity is marked for deletion, so a
				// deleted record does not carry its graph with it.
				info.AddValue("_pitchAndRoll", (!this.MarkedForDeletion?_pitchAndRoll:null));
				info.AddValue("_posWave", (!this.MarkedForDeletion?_posWave:null));
				info.AddValue("_vesselDirection", (!this.MarkedForDeletion?_vesselDirection:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosPort24HrWeatherRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PitchAndRoll", _pitchAndRoll);
			toReturn.Add("PosWave", _posWave);
			toReturn.Add("VesselDirection", _vesselDirection);
			return toReturn;
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. The field name keys must match the
			// property names exactly, because lookups are by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrIdSwellDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphRecordedAt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphWindDir", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphWindForce", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphWindSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavId", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _pitchAndRoll</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPitchAndRoll(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pitchAndRoll, new PropertyChangedEventHandler( OnPitchAndRollPropertyChanged ), "PitchAndRoll", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPort24HrWeatherRelations.PitchAndRollEntityUsingProIdStatic, true, signalRelatedEntity, "PosPort24HrWeathers", resetFKFields, new int[] { (int)PosPort24HrWeatherFieldIndex.ProId } );		
			_pitchAndRoll = null;
		}

		/// <summary> setups the sync logic for member _pitchAndRoll</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPitchAndRoll(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so the old link is not desynced and
			// then built up again.
			if(_pitchAndRoll==relatedEntity)
			{
				return;
			}
			// Desync the current related entity, if there is one
			DesetupSyncPitchAndRoll(true, true);
			_pitchAndRoll = (PitchAndRollEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pitchAndRoll, new PropertyChangedEventHandler( OnPitchAndRollPropertyChanged ), "PitchAndRoll", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPort24HrWeatherRelations.PitchAndRollEntityUsingProIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnPitchAndRollPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _posWave</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosWave(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler( OnPosWavePropertyChanged ), "PosWave", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPort24HrWeatherRelations.PosWaveEntityUsingWavIdStatic, true, signalRelatedEntity, "PosPort24HrWeathers", resetFKFields, new int[] { (int)PosPort24HrWeatherFieldIndex.WavId } );		
			_posWave = null;
		}

		/// <summary> setups the sync logic for member _posWave</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPosWave(IEntityCore relatedEntity)
		{
			if(_posWave==relatedEntity)
			{
				return;
			}
			// Desync the current related entity, if there is one
			DesetupSyncPosWave(true, true);
			_posWave = (PosWaveEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler( OnPosWavePropertyChanged ), "PosWave", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPort24HrWeatherRelations.PosWaveEntityUsingWavIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnPosWavePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselDirection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselDirection(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler( OnVesselDirectionPropertyChanged ), "VesselDirection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPort24HrWeatherRelations.VesselDirectionEntityUsingPdrIdSwellDirectionStatic, true, signalRelatedEntity, "PosPort24HrWeathers", resetFKFields, new int[] { (int)PosPort24HrWeatherFieldIndex.PdrIdSwellDirection } );		
			_vesselDirection = null;
		}

		/// <summary> setups the sync logic for member _vesselDirection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselDirection(IEntityCore relatedEntity)
		{
			if(_vesselDirection==relatedEntity)
			{
				return;
			}
			// Desync the current related entity, if there is one
			DesetupSyncVesselDirection(true, true);
			_vesselDirection = (VesselDirectionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler( OnVesselDirectionPropertyChanged ), "VesselDirection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosPort24HrWeatherRelations.VesselDirectionEntityUsingPdrIdSwellDirectionStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnVesselDirectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the Entity with the entity fields and the relations collector objects. Used by the constructors.</summary>		
		/// <param name="validator">Validator to set</param>
		/// <param name="fields">Fields to set</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed in, a fresh set is created, so Fields is never null
			// after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of Type 'PitchAndRollEntity' using the relations specified in this object. Only useable with 1:1 relations and only between entities in the same hierarchy. A null is returned when the related object is a subtype of this entity or in a complete different hierarchy.<br/><br/>ONLY ADD SORT CLAUSES TO THE FIRST ENTITY IN THE RELATION BUCKET.</summary>
		/// <returns>A IRelationPredicateBucket instance which embeds a filled PredicateExpression and RelationCollection which can be used to fetch the related Entity of type 'PitchAndRollEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPitchAndRoll()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches PitchAndRoll.ProId against this entity's ProId. A null ProId gives a
			// predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PitchAndRollFields.ProId, null, ComparisonOperator.Equal, this.ProId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of Type 'PosWaveEntity' using the relations specified in this object. Only useable with 1:1 relations and only between entities in the same hierarchy. A null is returned when the related object is a subtype of this entity or in a complete different hierarchy.<br/><br/>ONLY ADD SORT CLAUSES TO THE FIRST ENTITY IN THE RELATION BUCKET.</summary>
		/// <returns>A IRelationPredicateBucket instance which embeds a filled PredicateExpression and RelationCollection which can be used to fetch the related Entity of type 'PosWaveEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosWave()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosWaveFields.WavId, null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of Type 'VesselDirectionEntity' using the relations specified in this object. Only useable with 1:1 relations and only between entities in the same hierarchy. A null is returned when the related object is a subtype of this entity or in a complete different hierarchy.<br/><br/>ONLY ADD SORT CLAUSES TO THE FIRST ENTITY IN THE RELATION BUCKET.</summary>
		/// <returns>A IRelationPredicateBucket instance which embeds a filled PredicateExpression and RelationCollection which can be used to fetch the related Entity of type 'VesselDirectionEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselDirection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The swell direction FK, PdrIdSwellDirection, is matched against the PdrId column of
			// VesselDirection.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselDirectionFields.PdrId, null, ComparisonOperator.Equal, this.PdrIdSwellDirection));
			return bucket;
		}		


		/// <summary> Creates the factory instance for this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosPort24HrWeatherEntityFactory));
		}

		/// <summary>Adds the member collections queue for deep save action, so DeepSaveMultiple is used to save those collections.</summary>
		/// <param name="collectionsQueue">The queue which is used to save the collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Perform additional actions once deep save is completed, for example populate a field in the normal save queue with data from a member collection.</summary>
		/// <param name="collectionsQueue">The entity collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated members. Used by save logic.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates only the member entity collection queue, hierarchical, for the current object, and its subtype hierarchy.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Custom Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Custom Properties
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosPort24HrWeatherRelations Relations { get  { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosPort24HrWeatherRelations(); } }

		/// <summary>Dictionary with custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PitchAndRollEntity' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) object which contains all information to prefetch the related entities of the 'PitchAndRollEntity' type</returns>
		public static IPrefetchPathElement2 PrefetchPathPitchAndRoll 
		{ 
			get
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PitchAndRollEntityFactory))), (IEntityRelation)GetRelationsForField("PitchAndRoll")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPort24HrWeatherEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PitchAndRollEntity, 0, null, null, null, null, "PitchAndRoll", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}


		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PosWaveEntity' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) object which contains all information to prefetch the related entities of the 'PosWaveEntity' type</returns>
		public static IPrefetchPathElement2 PrefetchPathPosWave 
		{ 
			get
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosWaveEntityFactory))), (IEntityRelation)GetRelationsForField("PosWave")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPort24HrWeatherEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, 0, null, null, null, null, "PosWave", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}


		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'VesselDirectionEntity' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) object which contains all information to prefetch the related entities of the 'VesselDirectionEntity' type</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselDirection 
		{ 
			get
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory))), (IEntityRelation)GetRelationsForField("VesselDirection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPort24HrWeatherEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>Dictionary with custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType {get { return CustomProperties;}}

		/// <summary>Dictionary with custom field properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Dictionary with custom field properties for the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType {get { return FieldsCustomProperties;}}

		/// <summary>The PdrIdSwellDirection property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String PdrIdSwellDirection
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.PdrIdSwellDirection, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PdrIdSwellDirection, value); }
		}

		/// <summary>The PphCreatedBy property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String PphCreatedBy
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.PphCreatedBy, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphCreatedBy, value); }
		}

		/// <summary>The PphCreatedOn property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PphCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosPort24HrWeatherFieldIndex.PphCreatedOn, false); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphCreatedOn, value); }
		}

		/// <summary>The PphId property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String PphId
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.PphId, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphId, value); }
		}

		/// <summary>The PphIsDeleted property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.Boolean PphIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PosPort24HrWeatherFieldIndex.PphIsDeleted, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphIsDeleted, value); }
		}

		/// <summary>The PphRecordedAt property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PphRecordedAt
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosPort24HrWeatherFieldIndex.PphRecordedAt, false); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphRecordedAt, value); }
		}

		/// <summary>The PphUpdatedBy property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String PphUpdatedBy
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.PphUpdatedBy, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphUpdatedBy, value); }
		}

		/// <summary>The PphUpdatedOn property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PphUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosPort24HrWeatherFieldIndex.PphUpdatedOn, false); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphUpdatedOn, value); }
		}

		/// <summary>The PphWindDir property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String PphWindDir
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.PphWindDir, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphWindDir, value); }
		}

		/// <summary>The PphWindForce property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String PphWindForce
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.PphWindForce, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphWindForce, value); }
		}

		/// <summary>The PphWindSpeed property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PphWindSpeed
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosPort24HrWeatherFieldIndex.PphWindSpeed, false); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PphWindSpeed, value); }
		}

		/// <summary>The ProId property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String ProId
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.ProId, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.ProId, value); }
		}

		/// <summary>The PsfId property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.PsfId, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.PsfId, value); }
		}

		/// <summary>The Rowguid property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosPort24HrWeatherFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.Rowguid, value); }
		}

		/// <summary>The WavId property of the Entity PosPort24HrWeather<br/><br/></summary>
		public virtual System.String WavId
		{
			get { return (System.String)GetValue((int)PosPort24HrWeatherFieldIndex.WavId, true); }
			set	{ SetValue((int)PosPort24HrWeatherFieldIndex.WavId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PitchAndRollEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Represents a 1:1 relationship</summary>
		[Browsable(false)]
		public virtual PitchAndRollEntity PitchAndRoll
		{
			get	{ return _pitchAndRoll; }
			set
			{
				// During deserialization the link is rebuilt straight away. Otherwise the
				// navigator goes through the base class, which keeps both sides and the FK in
				// step.
				if(IsDeserializing)
				{
					SetupSyncPitchAndRoll(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosPort24HrWeathers", "PitchAndRoll", _pitchAndRoll, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosWaveEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Represents a 1:1 relationship</summary>
		[Browsable(false)]
		public virtual PosWaveEntity PosWave
		{
			get	{ return _posWave; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPosWave(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosPort24HrWeathers", "PosWave", _posWave, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselDirectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Represents a 1:1 relationship</summary>
		[Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection
		{
			get	{ return _vesselDirection; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselDirection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosPort24HrWeathers", "VesselDirection", _vesselDirection, true);
				}
			}
		}

		/// <summary>Returns the ORMSupportClasses.InheritanceHierarchyType value of the InheritanceHierarchyType property of this entity. This value is used by the GetEntityFactory to produce the factory object needed. Is set in constructor.</summary>
		/// <value>the value of the ORMSupportClasses.InheritanceHierarchyType property</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the current entity object is a subtype in the inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the ObjectEquivalentCode of this entity, used e.g. for .NET web service purposes. Is the string value of the corresponding EntityType enumeration which is the same for VB.NET/C#/J#/C++ .NET code generation</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPort24HrWeatherEntity;}
		}
		#endregion

		#region Included Code

		/// <summary>
		/// Called in constructor.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Rules run in dictionary order and every rule runs, so all errors are gathered before
			// the result is worked out. A rule that returns null or an empty string means the
			// field passed.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only set here, never cleared, so an error from an earlier run
					// stays until some other code clears it. This keeps the entity invalid even
					// after the data has been put right.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from all recorded field errors, not just the ones from this run.
			// Errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator, so a save throws if
			// no IContextUserService is registered, unless ByPassAutoAuditing is set.
			var serviceLocator = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by index, so any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, whatever entity it
			// belongs to. Renaming a field to or from one of these suffixes changes what gets
			// stamped.
			foreach (var fld in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{       
                       	// The current user is looked up again for each audit field, so two
                       	// CreatedBy/UpdatedBy fields can get different users if the context
                       	// changes during the loop. When the user has no id, the field keeps
                       	// whatever value it already held.
                       	if(serviceLocator.GetCurrentUser().UserId != null)
                        {
                            Fields[fld].CurrentValue = serviceLocator.GetCurrentUser().UserId;
                        }
					}

					// CreatedOn is stamped only while the entity is new, so later saves keep the
					// first creation time. The time is local machine time from DateTime.Now, not
					// UTC.
					if (fld.EndsWith("CreatedOn"))
						Fields[fld].CurrentValue = DateTime.Now;
				}
				// UpdatedBy and UpdatedOn are stamped on every save, including the first, so a new
				// record starts with equal created and updated values.
				if (fld.EndsWith("UpdatedBy"))
				{
                    if (serviceLocator.GetCurrentUser().UserId != null)
                    {
                        Fields[fld].CurrentValue = serviceLocator.GetCurrentUser().UserId;
                    }
				}

				if (fld.EndsWith("UpdatedOn"))
					Fields[fld].CurrentValue = DateTime.Now;
			}
		}

		// Use this property to bypass the SetAuditFields call
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules see the stamped audit values, and a save
			// that then fails validation has still changed those fields in memory.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing. By then the audit fields are
			// already changed and no primary key has been generated.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// Each error message goes on its own line after the header. The field names are
				// left out and only the messages are shown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// New ID generation logic
			if (this.IsNew)
			{
				// check if this entity has a single primary string key field.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// create new dynamic key - might execute a (custom) business rule.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						// A key is only generated for a new entity with exactly one string primary
						// key field that is still null. An empty string counts as a value and is
						// kept. The generator is resolved only in this case, so entities that
						// already have a key need no IPrimaryKeyGenerator registration.
						var idGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// If the generator reports that this is not a standard identifier, the key
						// stays null and the save goes ahead without one.
						if (idGen.IsEvraToStandardIdentifier(this))
						{
							var id = idGen.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = id;
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error coming from a related entity under the given field name and raises a
		/// change notice for it. The next ValidateThis will then report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);				
		}

		#endregion
		
		/// <summary>Member names class which enumerates all navigator properties (properties which refer to related entities).</summary>
		public static class MemberNames
		{		
			/// <summary>Member name PitchAndRoll</summary>		
			public static readonly string PitchAndRoll = "PitchAndRoll";		
			/// <summary>Member name PosWave</summary>		
			public static readonly string PosWave = "PosWave";		
			/// <summary>Member name VesselDirection</summary>		
			public static readonly string VesselDirection = "VesselDirection";		
		}
	}
}
