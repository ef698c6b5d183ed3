using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosWave'.<br/><br/></summary>
	[global::System.Serializable]
	public class PosWaveEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<Pos24HrWeatherEntity> _pos24HrWeathers;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPort24HrWeatherEntity> _posPort24HrWeathers;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> _posportevents;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> _posportevents_;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> _posseapassages;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> _posseapassages_;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity> _vesPerformances;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

			// this static helper constructor is used to setup the custom property hashtables.
			static PosWaveEntity()
			{
				// The static tables are built once per type, before any instance or static member
				// is used.
				SetupCustomPropertyHashtables();
			}
		#endregion


		/// <summary> All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Pos24HrWeathers</summary>
			public static readonly string Pos24HrWeathers = "Pos24HrWeathers";
			/// <summary>Member name PosPort24HrWeathers</summary>
			public static readonly string PosPort24HrWeathers = "PosPort24HrWeathers";
			/// <summary>Member name Posportevents</summary>
			public static readonly string Posportevents = "Posportevents";
			/// <summary>Member name Posportevents_</summary>
			public static readonly string Posportevents_ = "Posportevents_";
			/// <summary>Member name Posseapassages</summary>
			public static readonly string Posseapassages = "Posseapassages";
			/// <summary>Member name Posseapassages_</summary>
			public static readonly string Posseapassages_ = "Posseapassages_";
			/// <summary>Member name VesPerformances</summary>
			public static readonly string VesPerformances = "VesPerformances";
		}

		private bool _isValid;

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// Instantiate Validation with the validator method.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			// The value reflects only the last ValidateThis call, or the last direct set. Field
			// changes made since then do not update it.
			get { return _isValid; }
			set
			{
				// The event fires only on a real change. Setting the same value twice raises it
				// once, and setting false on a new entity (where it already is false) raises
				// nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (null != ValidationChanged)
					{
						// raise!
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>True if valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// Each rule returns null or empty when the field passes. Any other text is recorded as
			// that field's error, and a property change is raised so a bound UI can show it.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity counts every field error currently recorded, not only those added by this
			// pass. The rules here only add errors and never clear them, so an error recorded
			// earlier still makes the entity invalid. With no rules registered, the result rests
			// wholly on errors that already exist.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Defines the rules that are necessary to validate if an instance of this entity is valid.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		/// <summary>
		/// Sets the audit fields if field existis.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is looked up once per save, so a service locator must be configured
			// before any audited save.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in the suffix is stamped,
			// whatever its prefix. Of the fields listed for this entity, only WavUpdatedBy and
			// WavUpdatedOn match, so the Created branches find nothing here.
			foreach (string entityField in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save. Updated fields are stamped on
				// every save, including the first.
				if (this.IsNew)
				{
					if (entityField.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value is left unchanged
						// rather than cleared.
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[entityField].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
					// Times use the server's local clock, not UTC.
					if (entityField.EndsWith("CreatedOn"))
						Fields[entityField].CurrentValue = System.DateTime.Now;
				}

				if (entityField.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[entityField].CurrentValue = contextUser.GetCurrentUser().UserId;
				}
				if (entityField.EndsWith("UpdatedOn"))
					Fields[entityField].CurrentValue = System.DateTime.Now;



			}
		}

		/// <summary>
		/// By pass auditing
		///  - Leaving this false the entity will in OnBeforeEntitySave apply auditing (CreatedBy, CreatedOn, UpdatedBy, UpdatedOn)
		///  - Setting to true entity will skip step.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Overriden. Applies auditing and validation before save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation, so rules see the stamped user and time values. A
			// validation failure throws before key generation, so an invalid new entity never gets
			// a generated key.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				System.Text.StringBuilder messageBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var message in DataErrorInfoErrorsPerField)
					{
						messageBuilder.Append(Environment.NewLine);
						messageBuilder.Append(message.Value);
					}
				}
				// The message lists one recorded error per line after the header, in the order the
				// error dictionary yields them. The entity goes with the exception so the caller
				// can inspect its field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageBuilder, this);
			}
			//Create primarykey if not created on client
			if (this.IsNew)
			{
				//When the primary key is the passed value, no extra processing should be done.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// A key is generated only when all of these hold: the entity is new, the
					// primary key is one string field, that field is still null, and the generator
					// accepts the entity as a standard identifier. A key set by the client, even
					// an empty string, is kept as it is.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//We ask our own service importer
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyMan = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator does not accept the entity, the key stays null
							// and the save goes on without one.
							if (primaryKeyMan.IsEvraToStandardIdentifier(this))
							{
								string primarykey = primaryKeyMan.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primarykey;
							}
						}
					}
				}
			}

		}



		/// <summary> Initializes a new instance of the <see cref="PosWaveEntity"/> class.</summary>
		public PosWaveEntity() : base("PosWaveEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PosWaveEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PosWaveEntity(IEntityFields2 fields) : base("PosWaveEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PosWaveEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PosWaveEntity</param>
		public PosWaveEntity(IValidator validator) : base("PosWaveEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PosWaveEntity"/> class.</summary>
		/// <param name="wavId">PK value for PosWave which data should be fetched into this PosWave object</param>
		public PosWaveEntity(System.String wavId) : base("PosWaveEntity")
		{
			InitClassEmpty(null, null);
			// WavId is set only after initialization, so the fields exist when it is assigned. The
			// assignment marks the field as changed like any other set.
			this.WavId = wavId;
		}

		/// <summary> Initializes a new instance of the <see cref="PosWaveEntity"/> class.</summary>
		/// <param name="wavId">PK value for PosWave which data should be fetched into this PosWave object</param>
		/// <param name="validator">The custom validator object for this PosWaveEntity</param>
		public PosWaveEntity(System.String wavId, IValidator validator) : base("PosWaveEntity")
		{
			InitClassEmpty(validator, null);
			this.WavId = wavId;
		}
		/// <summary> Private constructor, for internal use only, required for the ISerializable interface to work properly. Do not use. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PosWaveEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the member collections are neither written nor read here,
			// so this branch must test the same condition as GetObjectData. The key names must
			// match the ones written there exactly.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_pos24HrWeathers = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<Pos24HrWeatherEntity>)info.GetValue("_pos24HrWeathers", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<Pos24HrWeatherEntity>));
				_posPort24HrWeathers = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPort24HrWeatherEntity>)info.GetValue("_posPort24HrWeathers", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPort24HrWeatherEntity>));
				_posportevents = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity>)info.GetValue("_posportevents", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity>));
				_posportevents_ = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity>)info.GetValue("_posportevents_", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity>));
				_posseapassages = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>));
				_posseapassages_ = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages_", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>));
				_vesPerformances = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Pos24HrWeathers":
					this.Pos24HrWeathers.Add((Pos24HrWeatherEntity)entity);
					break;
				case "PosPort24HrWeathers":
					this.PosPort24HrWeathers.Add((PosPort24HrWeatherEntity)entity);
					break;
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)entity);
					break;
				case "Posportevents_":
					this.Posportevents_.Add((PosporteventEntity)entity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)entity);
					break;
				case "Posseapassages_":
					this.Posseapassages_.Add((PosseapassageEntity)entity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)entity);
					break;
				default:
					// Names not listed here go to the partial hook, so added relations can be
					// handled without editing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of the field.</summary>
		/// <returns>Relations of the field.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();

			switch(fieldName)
			{
				case "Pos24HrWeathers":
					toReturn.Add(PosWaveEntity.Relations.Pos24HrWeatherEntityUsingWavId);
					break;
				case "PosPort24HrWeathers":
					toReturn.Add(PosWaveEntity.Relations.PosPort24HrWeatherEntityUsingWavId);
					break;
				case "Posportevents":
					// Posportevents and Posportevents_ both point at PosporteventEntity, but
					// through different foreign key fields. The same holds for the two
					// Posseapassages relations, so the property name decides which FK is used.
					toReturn.Add(PosWaveEntity.Relations.PosporteventEntityUsingWavIdWaveDir);
					break;
				case "Posportevents_":
					toReturn.Add(PosWaveEntity.Relations.PosporteventEntityUsingPsfSeaState);
					break;
				case "Posseapassages":
					toReturn.Add(PosWaveEntity.Relations.PosseapassageEntityUsingSpaWaveDir);
					break;
				case "Posseapassages_":
					toReturn.Add(PosWaveEntity.Relations.PosseapassageEntityUsingSpaSeaState);
					break;
				case "VesPerformances":
					toReturn.Add(PosWaveEntity.Relations.VesPerformanceEntityUsingWavId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// This entity declares no one-way relations of its own, so the answer comes
					// wholly from the base class.
					numberOfOneWayRelations = base.CheckOneWayRelations(propertyName) ? 1 : 0;
					break;
			}
			return (numberOfOneWayRelations > 0);
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Pos24HrWeathers":
					this.Pos24HrWeathers.Add((Pos24HrWeatherEntity)relatedEntity);
					break;
				case "PosPort24HrWeathers":
					this.PosPort24HrWeathers.Add((PosPort24HrWeatherEntity)relatedEntity);
					break;
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posportevents_":
					this.Posportevents_.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				case "Posseapassages_":
					this.Posseapassages_.Add((PosseapassageEntity)relatedEntity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property / removes the entity from the related entity collection, depending on the cardinality of the relation..</summary>
		/// <remarks>Used by e.g. the delete mechanism.</remarks>
		/// <param name="relatedEntity">Entity to unset / remove from collection.</param>
		/// <param name="fieldName">Name of the field which might contain the entity to remove.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <b>true</b> the manytoone relations on the other end of the relation will be informed about this action. This must be set to false when called
		/// from the other side of the relation, that already is taking care of the many-to-one related entity fields.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Pos24HrWeathers":
					this.PerformRelatedEntityRemoval(this.Pos24HrWeathers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosPort24HrWeathers":
					this.PerformRelatedEntityRemoval(this.PosPort24HrWeathers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents":
					this.PerformRelatedEntityRemoval(this.Posportevents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents_":
					this.PerformRelatedEntityRemoval(this.Posportevents_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					this.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages_":
					this.PerformRelatedEntityRemoval(this.Posseapassages_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformances":
					this.PerformRelatedEntityRemoval(this.VesPerformances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity depends on. This means those entities which are contained as FK field in this entity and are mapped onto an
		/// m:1 or 1:1 relation, and have a IsNew() set to true. Only currently loaded entity references are returned by this method. </summary>
		/// <returns>List with zero or more Entities which this entity depends on</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no foreign keys to other entities, so nothing has to be saved
			// before it.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity depends on. This means those entities which are mapped onto an 1:1 or 1:m relation on which this entity
		/// is the FK holder, or is a m:n, and have IsNew() set to true. Only currently loaded entity references are returned by this method.</summary>
		/// <returns>List with zero or more Entities which depend on this entity or are m:n</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is always empty, so related collections are not returned here as entities
			// to save after this one.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The name of the collection is the one specified in the mapping.</summary>
		/// <returns>List of IEntityCollections with 0 or more collections, one for each member collection property.</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.Pos24HrWeathers);
			toReturn.Add(this.PosPort24HrWeathers);
			toReturn.Add(this.Posportevents);
			toReturn.Add(this.Posportevents_);
			toReturn.Add(this.Posseapassages);
			toReturn.Add(this.Posseapassages_);
			toReturn.Add(this.VesPerformances);
			return toReturn;
		}

		/// <summary> Adds the member collections of this entity to the serialization info, for the ISerializable interface.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization such a field is null and is recreated on
				// first access.
				info.AddValue("_pos24HrWeathers", ((this._pos24HrWeathers!=null) && (this._pos24HrWeathers.Count>0) && !this.MarkedForDeletion) ? this._pos24HrWeathers : null);
				info.AddValue("_posPort24HrWeathers", ((this._posPort24HrWeathers!=null) && (this._posPort24HrWeathers.Count>0) && !this.MarkedForDeletion) ? this._posPort24HrWeathers : null);
				info.AddValue("_posportevents", ((this._posportevents!=null) && (this._posportevents.Count>0) && !this.MarkedForDeletion) ? this._posportevents : null);
				info.AddValue("_posportevents_", ((this._posportevents_!=null) && (this._posportevents_.Count>0) && !this.MarkedForDeletion) ? this._posportevents_ : null);
				info.AddValue("_posseapassages", ((this._posseapassages!=null) && (this._posseapassages.Count>0) && !this.MarkedForDeletion) ? this._posseapassages : null);
				info.AddValue("_posseapassages_", ((this._posseapassages_!=null) && (this._posseapassages_.Count>0) && !this.MarkedForDeletion) ? this._posseapassages_ : null);
				info.AddValue("_vesPerformances", ((this._vesPerformances!=null) && (this._vesPerformances.Count>0) && !this.MarkedForDeletion) ? this._vesPerformances : null);
			}
			
			base.GetObjectData(info, context);
		}
		/// <summary> Gets back all relations this entity uses or can use. This includes all 1:1, 1:n and m:1 relations supported, but not m:n relations.</summary>
		/// <returns>A list of all relations this Entity has.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosWaveRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'Pos24HrWeatherEntity'</summary>
		/// <returns>A bucket with related entities at the other and in this entity. The bucket will contain no relation objects but only
		/// related objects using the foreign key references from to the other side or the primary key references.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPos24HrWeathers()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.Pos24HrWeatherFields.WavId), null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}


		/// <summary>Retrieves the related entities of type 'PosPort24HrWeatherEntity'</summary>
		/// <returns>A bucket with related entities at the other and in this entity. The bucket will contain no relation objects but only
		/// related objects using the foreign key references from to the other side or the primary key references.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosPort24HrWeathers()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPort24HrWeatherFields.WavId), null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}


		/// <summary>Retrieves the related entities of type 'PosporteventEntity'</summary>
		/// <returns>A bucket with related entities at the other and in this entity. The bucket will contain no relation objects but only
		/// related objects using the foreign key references from to the other side or the primary key references.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosportevents()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The other entity's WavIdWaveDir field is matched against this entity's WavId. The
			// buckets below do the same with their own FK fields.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.WavIdWaveDir), null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}


		/// <summary>Retrieves the related entities of type 'PosporteventEntity'</summary>
		/// <returns>A bucket with related entities at the other and in this entity. The bucket will contain no relation objects but only
		/// related objects using the foreign key references from to the other side or the primary key references.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosportevents_()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfSeaState), null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}


		/// <summary>Retrieves the related entities of type 'PosseapassageEntity'</summary>
		/// <returns>A bucket with related entities at the other and in this entity. The bucket will contain no relation objects but only
		/// related objects using the foreign key references from to the other side or the primary key references.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaWaveDir), null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}


		/// <summary>Retrieves the related entities of type 'PosseapassageEntity'</summary>
		/// <returns>A bucket with related entities at the other and in this entity. The bucket will contain no relation objects but only
		/// related objects using the foreign key references from to the other side or the primary key references.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosseapassages_()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.SpaSeaState), null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}


		/// <summary>Retrieves the related entities of type 'VesPerformanceEntity'</summary>
		/// <returns>A bucket with related entities at the other and in this entity. The bucket will contain no relation objects but only
		/// related objects using the foreign key references from to the other side or the primary key references.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesPerformances()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesPerformanceFields.WavId), null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}
		/// <summary>
		/// Creates a new instance of entity factory, for entity PosWaveEntity
		/// </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from the shared cache, so repeated calls return the same
			// factory instance.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosWaveEntityFactory));
		}

		/// <summary> Adds the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// base class implementation handles inheritance elements. Always call base class implementation first.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue. It must also match the order in which
			// CreateMemberEntityCollectionsQueue reads the required flags. Reordering one without
			// the others puts collections into the wrong fields, or fails the cast.
			collectionsQueue.Enqueue((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)this._pos24HrWeathers);
			collectionsQueue.Enqueue((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)this._posPort24HrWeathers);
			collectionsQueue.Enqueue((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)this._posportevents);
			collectionsQueue.Enqueue((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)this._posportevents_);
			collectionsQueue.Enqueue((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)this._posseapassages);
			collectionsQueue.Enqueue((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)this._posseapassages_);
			collectionsQueue.Enqueue((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)this._vesPerformances);
		}

		/// <summary> Process an entry off the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Base class processed its own stuff. Start with this class's member collections
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueues, after the
			// base class has taken its own entries.
			this._pos24HrWeathers = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<Pos24HrWeatherEntity>)collectionsQueue.Dequeue();
			this._posPort24HrWeathers = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPort24HrWeatherEntity>)collectionsQueue.Dequeue();
			this._posportevents = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
			this._posportevents_ = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
			this._posseapassages = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
			this._posseapassages_ = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
			this._vesPerformances = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether any of the member collections of this entity or its base class are populated.</summary>
		/// <returns>True if at least one member collection is set, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated when it exists, even if it is empty.
			toReturn |= this._pos24HrWeathers != null;
			toReturn |= this._posPort24HrWeathers != null;
			toReturn |= this._posportevents != null;
			toReturn |= this._posportevents_ != null;
			toReturn |= this._posseapassages != null;
			toReturn |= this._posseapassages_ != null;
			toReturn |= this._vesPerformances != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Populates the queues with member collections which are available and required.
		/// Calls the base class first, then processes the member collections of this class.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base class consumes its required flags first. Each following line then takes
			// exactly one flag, and enqueues null when that collection is not required.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Process queues from this class if required
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<Pos24HrWeatherEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.Pos24HrWeatherEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPort24HrWeatherEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPort24HrWeatherEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with any additional data which is not in the Fields collection, which is related to this entity and has to be persisted.</summary>
		/// <remarks>This dictionary isn't exposed publicly, but is part of the full save procedure.</remarks>
		/// <remarks>Any optional related data object will be included in this dictionary.</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Pos24HrWeathers", this._pos24HrWeathers);
			toReturn.Add("PosPort24HrWeathers", this._posPort24HrWeathers);
			toReturn.Add("Posportevents", this._posportevents);
			toReturn.Add("Posportevents_", this._posportevents_);
			toReturn.Add("Posseapassages", this._posseapassages);
			toReturn.Add("Posseapassages_", this._posseapassages_);
			toReturn.Add("VesPerformances", this._vesPerformances);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosWaveEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passing fields reuses them as given. Passing null builds a fresh field set, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Added InitClassMembers call for validation method via the Validator method of the constructor call
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>Method which initializes the hashtables for storing the custom property hashtables, for this entity,
		/// its fields, and the related entities.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();

			// Custom Properties hashtable per field
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// There is one empty custom-property table per mapped field, keyed by field name, so
			// lookups by any of these names find an entry.
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavMax", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavMaxDecimal", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavMin", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavMinDecimal", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavUpdatedOn", fieldHashtable);
		}

		#region Custom Property Hashtable Setup


		///<summary>Creates a new instance of the relations factory for this type of entity</summary>
		public static PosWaveRelations Relations
		{
			// Each access returns a new relations object, so callers should keep the result rather
			// than read it in a loop.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosWaveRelations();}
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns a PrefetchPathElement2 object, which represents a prefetch path. This method will be phased out in the future. Please use the Prefetch() methods</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPos24HrWeathers
		{
			get
			{
				// The index 0 relies on GetRelationsForField returning exactly one relation for
				// this name. An unknown name gives an empty collection, and indexing it would
				// throw.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.Pos24HrWeatherEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.Pos24HrWeatherEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)PosWaveEntity.GetRelationsForField("Pos24HrWeathers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.Pos24HrWeatherEntity, 0, null, null, null, null, "Pos24HrWeathers", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> Returns a PrefetchPathElement2 object, which represents a prefetch path. This method will be phased out in the future. Please use the Prefetch() methods</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosPort24HrWeathers
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosPort24HrWeatherEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPort24HrWeatherEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)PosWaveEntity.GetRelationsForField("PosPort24HrWeathers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPort24HrWeatherEntity, 0, null, null, null, null, "PosPort24HrWeathers", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> Returns a PrefetchPathElement2 object, which represents a prefetch path. This method will be phased out in the future. Please use the Prefetch() methods</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosportevents
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosporteventEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)PosWaveEntity.GetRelationsForField("Posportevents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> Returns a PrefetchPathElement2 object, which represents a prefetch path. This method will be phased out in the future. Please use the Prefetch() methods</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosportevents_
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosporteventEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)PosWaveEntity.GetRelationsForField("Posportevents_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents_", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> Returns a PrefetchPathElement2 object, which represents a prefetch path. This method will be phased out in the future. Please use the Prefetch() methods</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosseapassages
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosseapassageEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)PosWaveEntity.GetRelationsForField("Posseapassages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> Returns a PrefetchPathElement2 object, which represents a prefetch path. This method will be phased out in the future. Please use the Prefetch() methods</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosseapassages_
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosseapassageEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)PosWaveEntity.GetRelationsForField("Posseapassages_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages_", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> Returns a PrefetchPathElement2 object, which represents a prefetch path. This method will be phased out in the future. Please use the Prefetch() methods</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesPerformances
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)PosWaveEntity.GetRelationsForField("VesPerformances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, 0, null, null, null, null, "VesPerformances", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the Entity, not in the fields</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PosWaveEntity.CustomProperties;}
		}

		/// <summary> Gets all of the field's custom properties</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>Only available Field Instances. Field Definition don't have custom properties.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PosWaveEntity.FieldsCustomProperties;}
		}
		
		#endregion

		
		#region Property and access methods

		/// <summary> The Rowguid property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosWaveFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosWaveFieldIndex.Rowguid, value); }
		}

		/// <summary> The WavId property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.WavId</remarks>
		public virtual System.String WavId
		{
			get { return (System.String)GetValue((int)PosWaveFieldIndex.WavId, true); }
			set	{ SetValue((int)PosWaveFieldIndex.WavId, value); }
		}

		/// <summary> The WavMax property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.WavMax</remarks>
		public virtual Nullable<System.Decimal> WavMax
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosWaveFieldIndex.WavMax, false); }
			set	{ SetValue((int)PosWaveFieldIndex.WavMax, value); }
		}

		/// <summary> The WavMaxDecimal property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.WavMaxDecimal</remarks>
		public virtual Nullable<System.Decimal> WavMaxDecimal
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosWaveFieldIndex.WavMaxDecimal, false); }
			set	{ SetValue((int)PosWaveFieldIndex.WavMaxDecimal, value); }
		}

		/// <summary> The WavMin property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.WavMin</remarks>
		public virtual Nullable<System.Decimal> WavMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosWaveFieldIndex.WavMin, false); }
			set	{ SetValue((int)PosWaveFieldIndex.WavMin, value); }
		}

		/// <summary> The WavMinDecimal property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.WavMinDecimal</remarks>
		public virtual Nullable<System.Decimal> WavMinDecimal
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PosWaveFieldIndex.WavMinDecimal, false); }
			set	{ SetValue((int)PosWaveFieldIndex.WavMinDecimal, value); }
		}

		/// <summary> The WavName property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.WavName</remarks>
		public virtual System.String WavName
		{
			get { return (System.String)GetValue((int)PosWaveFieldIndex.WavName, true); }
			set	{ SetValue((int)PosWaveFieldIndex.WavName, value); }
		}

		/// <summary> The WavUpdatedBy property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.WavUpdatedBy</remarks>
		public virtual System.String WavUpdatedBy
		{
			get { return (System.String)GetValue((int)PosWaveFieldIndex.WavUpdatedBy, true); }
			set	{ SetValue((int)PosWaveFieldIndex.WavUpdatedBy, value); }
		}

		/// <summary> The WavUpdatedOn property of the Entity PosWave<br/><br/></summary>
		/// <remarks>See also Relations property</remarks>
		/// <remarks>Mapped on field: PosWave.WavUpdatedOn</remarks>
		public virtual System.DateTime WavUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosWaveFieldIndex.WavUpdatedOn, true); }
			set	{ SetValue((int)PosWaveFieldIndex.WavUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'Pos24HrWeatherEntity' which has to be handled as a collection. Lazy Loaded</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Pos24HrWeatherEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<Pos24HrWeatherEntity> Pos24HrWeathers
		{
			get
			{
				// The collection is created on first access, so this property never returns null.
				// The private field stays null until that first access.
				return GetOrCreateEntityCollection<Pos24HrWeatherEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.Pos24HrWeatherEntityFactory>("PosWave", true, false, ref _pos24HrWeathers);
			}
		}

		/// <summary> Gets / sets related entity of type 'PosPort24HrWeatherEntity' which has to be handled as a collection. Lazy Loaded</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosPort24HrWeatherEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPort24HrWeatherEntity> PosPort24HrWeathers
		{
			get
			{
				return GetOrCreateEntityCollection<PosPort24HrWeatherEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPort24HrWeatherEntityFactory>("PosWave", true, false, ref _posPort24HrWeathers);
			}
		}

		/// <summary> Gets / sets related entity of type 'PosporteventEntity' which has to be handled as a collection. Lazy Loaded</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> Posportevents
		{
			get
			{
				return GetOrCreateEntityCollection<PosporteventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory>("PosWave", true, false, ref _posportevents);
			}
		}

		/// <summary> Gets / sets related entity of type 'PosporteventEntity' which has to be handled as a collection. Lazy Loaded</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> Posportevents_
		{
			get
			{
				// The second relation to the same type is registered under the name "PosWave_".
				// This keeps its back-reference apart from the one used by Posportevents.
				return GetOrCreateEntityCollection<PosporteventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory>("PosWave_", true, false, ref _posportevents_);
			}
		}

		/// <summary> Gets / sets related entity of type 'PosseapassageEntity' which has to be handled as a collection. Lazy Loaded</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> Posseapassages
		{
			get
			{
				return GetOrCreateEntityCollection<PosseapassageEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory>("PosWave", true, false, ref _posseapassages);
			}
		}

		/// <summary> Gets / sets related entity of type 'PosseapassageEntity' which has to be handled as a collection. Lazy Loaded</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> Posseapassages_
		{
			get
			{
				// This uses "PosWave_" for the same reason as Posportevents_, keeping it apart
				// from Posseapassages.
				return GetOrCreateEntityCollection<PosseapassageEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory>("PosWave_", true, false, ref _posseapassages_);
			}
		}

		/// <summary> Gets / sets related entity of type 'VesPerformanceEntity' which has to be handled as a collection. Lazy Loaded</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity> VesPerformances
		{
			get
			{
				return GetOrCreateEntityCollection<VesPerformanceEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceEntityFactory>("PosWave", true, false, ref _vesPerformances);
			}
		}



		#endregion

		

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of this entity in integer form.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity; } }
		
		#region Custom entity methods

		/// <summary>
		/// Will be called when inititation has been completed.
		/// 
		/// To create custom constructors in this partial class this method needs to be called.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

			public void SetRelatedEntityFieldError(string fieldname, string result)
			{
				// This records an error against a field from outside the entity and raises a
				// property change so bindings refresh. A later ValidateThis counts it when working
				// out validity.
				SetEntityFieldError(fieldname, result, false);
				OnPropertyChanged(fieldname);
			}
	}
}
