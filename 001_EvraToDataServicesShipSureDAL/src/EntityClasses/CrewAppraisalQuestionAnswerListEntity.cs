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
	/// Entity class which represents the entity 'CrewAppraisalQuestionAnswerList'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewAppraisalQuestionAnswerListEntity : CommonEntityBase
	{
		private CrewAppraisalQuestionAnswerDetailEntity _crewAppraisalQuestionAnswerDetail;
		private CrewAppraisalQuestionAnswerListLibraryEntity _crewAppraisalQuestionAnswerListLibrary;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes. It starts empty, and it is recreated in the deserialization constructor
		/// because readonly fields are not restored from the serialized data.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid = false;

		#region Methods

		static CrewAppraisalQuestionAnswerListEntity()
		{
			// The lookup tables are filled once per type, before any instance exists. Every field
			// has an entry, even though all entries are empty.
			SetupCustomPropertyHashtables();
		}

			/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalQuestionAnswerListEntity"/> class.
		/// </summary>
		public CrewAppraisalQuestionAnswerListEntity() : base("CrewAppraisalQuestionAnswerListEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalQuestionAnswerListEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalQuestionAnswerListEntity(IEntityFields2 fields) : base("CrewAppraisalQuestionAnswerListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalQuestionAnswerListEntity"/> class using a custom validator.
		/// </summary>
		/// <param name="validator">The validator.</param>
		public CrewAppraisalQuestionAnswerListEntity(IValidator validator) : base("CrewAppraisalQuestionAnswerListEntity")
		{
			InitClassEmpty(validator, null);
		}

		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalQuestionAnswerListEntity"/> class
		/// </summary>
		/// <param name="aqaId">PK value for CrewAppraisalQuestionAnswerList which data should be fetched into this CrewAppraisalQuestionAnswerList object</param>
		public CrewAppraisalQuestionAnswerListEntity(System.String aqaId) : base("CrewAppraisalQuestionAnswerListEntity")
		{
			// Only AqaId is assigned. Nothing is fetched here, so the other fields stay unset
			// until an adapter fills them in.
			InitClassEmpty(null, null);
			this.AqaId = aqaId;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalQuestionAnswerListEntity"/> class using a custom validator
		/// </summary>
		/// <param name="aqaId">PK value for CrewAppraisalQuestionAnswerList which data should be fetched into this CrewAppraisalQuestionAnswerList object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalQuestionAnswerListEntity</param>
		public CrewAppraisalQuestionAnswerListEntity(System.String aqaId, IValidator validator) : base("CrewAppraisalQuestionAnswerListEntity")
		{
			InitClassEmpty(validator, null);
			this.AqaId = aqaId;
		}
				
			/// <summary>
		/// Required for binary serialization support only. Do not use.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalQuestionAnswerListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization optimization the related entities are not read here, which
			// matches GetObjectData writing them only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalQuestionAnswerDetail = (CrewAppraisalQuestionAnswerDetailEntity)info.GetValue("_crewAppraisalQuestionAnswerDetail", typeof(CrewAppraisalQuestionAnswerDetailEntity));
				if(_crewAppraisalQuestionAnswerDetail!=null)
				{
					// Event subscriptions are not serialized, so each restored related entity has
					// to be re-subscribed to AfterSave for this entity to hear about its saves.
					_crewAppraisalQuestionAnswerDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)info.GetValue("_crewAppraisalQuestionAnswerListLibrary", typeof(CrewAppraisalQuestionAnswerListLibraryEntity));
				if(_crewAppraisalQuestionAnswerListLibrary!=null)
				{
					_crewAppraisalQuestionAnswerListLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs after the related references are restored, so the base class sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static CrewAppraisalQuestionAnswerListRelations Relations
		{
			// Each access builds a new relations object, so callers never share or modify a cached
			// instance.
			get	{ return new CrewAppraisalQuestionAnswerListRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalQuestionAnswerDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerDetail
		{
			// Takes the first and only relation registered for the field. GetRelationsForField
			// must keep returning exactly one relation per navigator name, or this indexing
			// breaks.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerDetail")[0], (int)EntityType.CrewAppraisalQuestionAnswerListEntity, (int)EntityType.CrewAppraisalQuestionAnswerDetailEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalQuestionAnswerListLibrary' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerListLibrary
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerListLibrary")[0], (int)EntityType.CrewAppraisalQuestionAnswerListEntity, (int)EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerListLibrary", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.CrewAppraisalQuestionAnswerListEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// check if any of the relations is a one way relation </summary> <param name="propertyName">Name of the property.</param><returns>true
		/// if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

				/// <summary> Gets all the relations of this type, including those of subtypes, which are mappings to a field of this entity</summary>
		/// <returns>List of IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new CrewAppraisalQuestionAnswerListRelations().GetAllRelations();
		}
		

		#region Custom Property Hashtable Setup

		/// <summary> Fills the lookup hashtables for custom properties (both entity and field level)</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqaIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqaSelectedAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AqaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		

		/// <summary> Removes the sync logic for member _crewAppraisalQuestionAnswerDetail</summary>
		private void DesetupSyncCrewAppraisalQuestionAnswerDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Releasing the detail unhooks the property-changed handler and removes this entity
			// from the detail's CrewAppraisalQuestionAnswerLists. With resetFKFields set, QadId is
			// reset as well.
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalQuestionAnswerDetail, new PropertyChangedEventHandler( OnCrewAppraisalQuestionAnswerDetailPropertyChanged ), "CrewAppraisalQuestionAnswerDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListRelations.CrewAppraisalQuestionAnswerDetailEntityUsingQadIdStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerLists", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerListFieldIndex.QadId } );
			_crewAppraisalQuestionAnswerDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewAppraisalQuestionAnswerDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalQuestionAnswerDetail(IEntityCore relatedEntity)
		{
			// Reassigning the instance already held does nothing. This avoids unhooking and
			// rehooking the same entity, and leaves QadId unchanged.
			if(_crewAppraisalQuestionAnswerDetail!=relatedEntity)
			{		
				// The old detail is released first, signalled and with its FK field reset, before
				// the new one is hooked up. QadId is then synchronised from the new related entity
				// through the relation.
				DesetupSyncCrewAppraisalQuestionAnswerDetail(true, true);
				_crewAppraisalQuestionAnswerDetail = (CrewAppraisalQuestionAnswerDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalQuestionAnswerDetail, new PropertyChangedEventHandler( OnCrewAppraisalQuestionAnswerDetailPropertyChanged ), "CrewAppraisalQuestionAnswerDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListRelations.CrewAppraisalQuestionAnswerDetailEntityUsingQadIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler which will be called when Field behavior analysing has to be done inside this entity
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAppraisalQuestionAnswerDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No field of this entity depends on a detail property, so every change, including an
			// empty or null property name, is ignored.
			switch(e.PropertyName ?? string.Empty)
			{
				case "":
					break;
				default:
					// other properties can't lead to Field behavior analysing, because they're not a Field of this entity
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewAppraisalQuestionAnswerListLibrary</summary>
		private void DesetupSyncCrewAppraisalQuestionAnswerListLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalQuestionAnswerListLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged ), "CrewAppraisalQuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListRelations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerLists", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerListFieldIndex.QalId } );
			_crewAppraisalQuestionAnswerListLibrary = null;
		}
		
		/// <summary> setups the sync logic for member _crewAppraisalQuestionAnswerListLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalQuestionAnswerListLibrary(IEntityCore relatedEntity)
		{
			if(_crewAppraisalQuestionAnswerListLibrary!=relatedEntity)
			{		
				// Follows the same order as the detail link: release the old library, signalling
				// it and resetting QalId, then hook up the new one.
				DesetupSyncCrewAppraisalQuestionAnswerListLibrary(true, true);
				_crewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalQuestionAnswerListLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged ), "CrewAppraisalQuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListRelations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler which will be called when Field behavior analysing has to be done inside this entity
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? string.Empty)
			{
				case "":
					break;
				default:
					// other properties can't lead to Field behavior analysing, because they're not a Field of this entity
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerLists", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerListFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Follows the same order as the detail link: release the old vessel, signalling it
				// and resetting VesId, then hook up the new one.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Event handler which will be called when Field behavior analysing has to be done inside this entity
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? string.Empty)
			{
				case "":
					break;
				default:
					// other properties can't lead to Field behavior analysing, because they're not a Field of this entity
					break;
			}
		}
		
		
		/// <summary> Performs the resync logic for the specified fieldIndex. It will get the related foreign key field which sets up the 
		/// specified field and it will re-synchronize that foreign key field with the related entity related through that field, if 
		/// available.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting an FK field directly drops the related entity object but keeps the newly
			// assigned FK value, because resetFKFields is false. For example, assigning a new
			// QadId clears CrewAppraisalQuestionAnswerDetail and leaves QadId as assigned.
			switch((CrewAppraisalQuestionAnswerListFieldIndex)fieldIndex)
			{
				case CrewAppraisalQuestionAnswerListFieldIndex.QadId:
					DesetupSyncCrewAppraisalQuestionAnswerDetail(true, false);
					break;
				case CrewAppraisalQuestionAnswerListFieldIndex.QalId:
					DesetupSyncCrewAppraisalQuestionAnswerListLibrary(true, false);
					break;
				case CrewAppraisalQuestionAnswerListFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, it will call the
		/// Set method for that property with the entity specified. Otherwise it will throw an ORMException.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param> 
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalQuestionAnswerDetail":
					this.CrewAppraisalQuestionAnswerDetail = (CrewAppraisalQuestionAnswerDetailEntity)entity;
					break;
				case "CrewAppraisalQuestionAnswerListLibrary":
					this.CrewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					// Unrecognised names are passed to OnSetRelatedEntityProperty instead of being
					// handled in this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations this entity has for the field specified. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with all the relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAppraisalQuestionAnswerListEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations this entity has for the field specified. This method is static and could be used by other entities</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with all the relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalQuestionAnswerDetail":
					toReturn.Add(CrewAppraisalQuestionAnswerListEntity.Relations.CrewAppraisalQuestionAnswerDetailEntityUsingQadId);
					break;
				case "CrewAppraisalQuestionAnswerListLibrary":
					toReturn.Add(CrewAppraisalQuestionAnswerListEntity.Relations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalId);
					break;
				case "Vessel":
					toReturn.Add(CrewAppraisalQuestionAnswerListEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalQuestionAnswerDetail":
					SetupSyncCrewAppraisalQuestionAnswerDetail(relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerListLibrary":
					SetupSyncCrewAppraisalQuestionAnswerListLibrary(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The related side is not signalled here because the unset comes from that side. FK
			// fields are reset, so the FK value and the reference stay consistent.
			switch(fieldName)
			{
				case "CrewAppraisalQuestionAnswerDetail":
					DesetupSyncCrewAppraisalQuestionAnswerDetail(false, true);
					break;
				case "CrewAppraisalQuestionAnswerListLibrary":
					DesetupSyncCrewAppraisalQuestionAnswerListLibrary(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds an FK to this one, so nothing depends on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This entity holds the FK side of all three links. The detail, library and vessel
			// referenced here are returned as dependencies, so a recursive save persists them
			// before this row. A null link is simply left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAppraisalQuestionAnswerDetail!=null)
			{
				toReturn.Add(_crewAppraisalQuestionAnswerDetail);
			}
			if(_crewAppraisalQuestionAnswerListLibrary!=null)
			{
				toReturn.Add(_crewAppraisalQuestionAnswerListLibrary);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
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
				// An entity marked for deletion serializes its references as null, so a
				// deserialized copy comes back detached from its detail, library and vessel.
				info.AddValue("_crewAppraisalQuestionAnswerDetail", (!this.MarkedForDeletion?_crewAppraisalQuestionAnswerDetail:null));
				info.AddValue("_crewAppraisalQuestionAnswerListLibrary", (!this.MarkedForDeletion?_crewAppraisalQuestionAnswerListLibrary:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base writes the fields and the rest of its state after the related references
			// have been added.
			base.GetObjectData(info, context);
		}



		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter matches on the current QadId. When QadId is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(CrewAppraisalQuestionAnswerDetailFields.QadId == this.QadId);
			return bucket;
		}


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerListLibrary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(CrewAppraisalQuestionAnswerListLibraryFields.QalId == this.QalId);
			return bucket;
		}


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(VesselFields.VesId == this.VesId);
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>Requested IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListEntityFactory));
		}

		/// <summary>
		/// Adds the EntityCollections this entity contains which should be processed (saved, deleted) in specific situations. Overriden by entities with member entity collections
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the EntityCollections stored in this entity which should be processed (saved, deleted) in specific situations. Overriden by entities with member entity collections
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Gets whether any EntityCollections should be persisted as well, if an instance of this entity is persisted
		/// </summary>
		/// <returns>true if populated member entity collections exist</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>
		/// Gets a list of all entity references, which aren't mapped to a field, but are directly settable e.g. the references exposed via a NavigatorProperty
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three references are always listed, including null ones, so consumers see every
			// navigator name.
			toReturn.Add("CrewAppraisalQuestionAnswerDetail", _crewAppraisalQuestionAnswerDetail);
			toReturn.Add("CrewAppraisalQuestionAnswerListLibrary", _crewAppraisalQuestionAnswerListLibrary);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so any code hooked into
			// that call sees injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalQuestionAnswerListEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as given. Otherwise a fresh set is created,
			// so a new entity starts with all fields unset.
			this.Fields = fields ?? CreateFields();
			// Validator may be null here. The class's own ValidateThis and its rules do not depend
			// on it.
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Event that fires when the IsValidEntity property changes.</summary>
		public event EventHandler ValidationChanged;

		#endregion

		#region Class Property Declarations

		/// <summary> Gets/sets if the current entity is valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// ValidationChanged fires only when the flag actually flips. Repeated validations
				// with the same outcome raise no event.
				if(_isValid != value)
				{
					_isValid = value;
					if(this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> The CustomProperties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewAppraisalQuestionAnswerListEntity.CustomProperties;}
		}
		
		/// <summary> The FieldsCustomProperties of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewAppraisalQuestionAnswerListEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the AqaCreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."AqaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.</remarks>
		public virtual System.String AqaCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the AqaCreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."AqaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.DateTime AqaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the AqaId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."AqaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.</remarks>
		public virtual System.String AqaId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaId, value); }
		}

		/// <summary> Gets / sets the value of the AqaIsDeleted field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."AqaIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean AqaIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaIsDeleted, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaIsDeleted, value); }
		}

		/// <summary> Gets / sets the value of the AqaSelectedAnswer field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."AqaSelectedAnswer".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean AqaSelectedAnswer
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaSelectedAnswer, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaSelectedAnswer, value); }
		}

		/// <summary> Gets / sets the value of the AqaUpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."AqaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.</remarks>
		public virtual System.String AqaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the AqaUpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."AqaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.</remarks>
		public virtual System.DateTime AqaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.AqaUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the QadId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."QadId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.</remarks>
		public virtual System.String QadId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.QadId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.QadId, value); }
		}

		/// <summary> Gets / sets the value of the QalId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."QalId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.</remarks>
		public virtual System.String QalId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.QalId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.QalId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the VesId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalQuestionAnswerList"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalQuestionAnswerDetailEntity' which has to be handled as an FK (CrewAppraisalQuestionAnswerDetail). </summary>
		[Browsable(false)]
		public virtual CrewAppraisalQuestionAnswerDetailEntity CrewAppraisalQuestionAnswerDetail
		{
			get	{ return _crewAppraisalQuestionAnswerDetail; }
			set
			{
				// During deserialization the link is rebuilt directly. The navigator path would
				// also update the related entity's collection, and this setter does not take it
				// while the entity is being restored.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalQuestionAnswerDetail(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both ends in sync: it removes
					// this entity from the old detail's CrewAppraisalQuestionAnswerLists and adds
					// it to the new one's.
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerLists", "CrewAppraisalQuestionAnswerDetail", _crewAppraisalQuestionAnswerDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalQuestionAnswerListLibraryEntity' which has to be handled as an FK (CrewAppraisalQuestionAnswerListLibrary). </summary>
		[Browsable(false)]
		public virtual CrewAppraisalQuestionAnswerListLibraryEntity CrewAppraisalQuestionAnswerListLibrary
		{
			get	{ return _crewAppraisalQuestionAnswerListLibrary; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalQuestionAnswerListLibrary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerLists", "CrewAppraisalQuestionAnswerListLibrary", _crewAppraisalQuestionAnswerListLibrary, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be handled as an FK (Vessel). </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerLists", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.CrewAppraisalQuestionAnswerListEntity; }
		}

		#endregion



		/// <summary>
		/// Overrides EntityBase.OnInitialized so it can yield additional initialization for objects of this entity class after the entity has been constructed and initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		#region ValidateThis
		/// <summary>
		/// Gets or sets the flag for bypassing the standard auditing (CreatedBy/CreatedOn, UpdatedBy/UpdatedOn) fields from being updated.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs the registered validation rules, marks the failing fields and returns whether the entity is free of field errors.
		/// </summary>
		/// <returns>true if no field errors are present, false otherwise</returns>
		public bool ValidateThis()
		{
			// Rules only add errors. A rule that passes does not clear an error recorded earlier
			// for its field, so an error stays until it is removed elsewhere.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The last argument, false, is passed through to SetEntityFieldError
					// unchanged. OnPropertyChanged then tells bound listeners that the field's
					// error state has changed.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// The result reflects every recorded field error, including ones set through
			// SetRelatedEntityFieldError or by other code, not just those from the rules loop.
			// With no rules registered, it depends entirely on those existing errors.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets the created and updated user and date fields from the current user and the current time.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator, so a locator with
			// no IContextUserService registered makes every audited save fail here.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		
		
            // Fields are matched by name suffix, not by a fixed name. Any field ending in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column to or
            // from one of these endings changes what gets written.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // The created fields are stamped only on the first save of a new entity. Later
                // saves touch only the updated fields, so the creation stamp is preserved.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the by-field keeps its previous
                        // value instead of being set to null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
					if (fieldName.EndsWith("CreatedOn"))
                    {
                            // DateTime.Now is local server time, not UTC. A new entity gets close
                            // but separate Now readings for its created and updated fields,
                            // because each field reads the clock on its own.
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
		
		/// <summary>
		/// Occurs before the Entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the created and updated fields keep whatever values the
            // caller assigned, and nothing is overwritten.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			
			// Validation runs after the audit stamps, so the stamped values are what gets checked.
			// It also runs before key generation, so an invalid entity throws without consuming a
			// generated key.
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				
				// Every recorded field error goes into the message, each on its own line. This
				// exception aborts the save, so nothing from this entity is persisted.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

            if (this.IsNew)
            {
                // Primary-key generation runs only for a new entity whose key is one string field
                // still holding null. A key set beforehand is kept, even an empty string, because
                // only null triggers generation.
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string)) // Set primary key values if primary key field is string and value has not been specified. 
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator PKGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier
                        // scheme. When it answers false, the key stays null and the save goes
                        // ahead without a generated key.
                        if (PKGenerator.IsEvraToStandardIdentifier(this)) //If not, may be in the case of joining tables, just ignore (For any new standard generator)
                        {
                            string primaryKey = PKGenerator.GeneratePrimaryKey(this);
                            // The key is written straight into the primary key field, so AqaId
                            // holds the generated value before the insert is built.
                            this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                        }
                    }
                }
            }
		}
		#endregion
		

        /// <summary>
        /// Sets an error on the field specified in the property using the error message specified.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets related code record an error against one of this entity's fields. The error
            // counts toward the next ValidateThis result and remains until it is cleared
            // elsewhere.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#region Custom Entity code

		/// <summary>
		/// The names match the navigator property names and the strings used in the relation
		/// switches, so keep them identical if any of them is renamed.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewAppraisalQuestionAnswerDetail = "CrewAppraisalQuestionAnswerDetail";
			public static readonly string CrewAppraisalQuestionAnswerListLibrary = "CrewAppraisalQuestionAnswerListLibrary";
			public static readonly string Vessel = "Vessel";
		}
		#endregion

	}
}
