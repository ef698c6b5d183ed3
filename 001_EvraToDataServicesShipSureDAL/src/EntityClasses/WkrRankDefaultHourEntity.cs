using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WkrRankDefaultHour'.<br/><br/></summary>
	[Serializable]
	public class WkrRankDefaultHourEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private VesselEntity _vessel;

		#region Custom Property Hashtables Setup
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static WkrRankDefaultHourEntity()
		{
			// The static tables are filled once per type, before the first instance or static
			// access. CustomProperties stays empty because nothing is ever added to it.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty entry per mapped field name, 57 in all. Lookups by any real field
			// name therefore find a dictionary rather than failing.
			_fieldsCustomProperties.Add("RdhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhIsWatchHour", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc10", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc11", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc12", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc13", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc14", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc15", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc16", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc17", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc18", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc19", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc20", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc21", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc22", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc23", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc24", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc25", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc26", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc27", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc28", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc29", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc30", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc31", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc32", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc33", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc34", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc35", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc36", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc37", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc38", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc39", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc40", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc41", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc42", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc43", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc44", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc45", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc46", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc47", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc48", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc7", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc8", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc9", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		/// <summary>
		/// Maps a field name to a rule that returns error text, or null or empty when the field is
		/// fine. No rules are registered in this class, so an entity fails validation only through
		/// errors set by other code.
		/// </summary>
		private readonly  Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		
		/// <summary> Initializes a new instance of the <see cref="WkrRankDefaultHourEntity"/> class.</summary>
		public WkrRankDefaultHourEntity():base("WkrRankDefaultHourEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="WkrRankDefaultHourEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WkrRankDefaultHourEntity(IEntityFields2 fields):base("WkrRankDefaultHourEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> Initializes a new instance of the <see cref="WkrRankDefaultHourEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this WkrRankDefaultHourEntity</param>
        public WkrRankDefaultHourEntity(IValidator validator):base("WkrRankDefaultHourEntity")
		{
			InitClassEmpty(validator, null);
		}

		
				/// <summary> Initializes a new instance of the <see cref="WkrRankDefaultHourEntity"/> class.</summary>
		/// <param name="rdhId">PK value for WkrRankDefaultHour which data should be fetched into this WkrRankDefaultHour object</param>
		public WkrRankDefaultHourEntity(System.String rdhId):base("WkrRankDefaultHourEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, nothing is fetched. The entity stays new until an
			// adapter fills it.
			this.RdhId = rdhId;
		}

		/// <summary> Initializes a new instance of the <see cref="WkrRankDefaultHourEntity"/> class.</summary>
		/// <param name="rdhId">PK value for WkrRankDefaultHour which data should be fetched into this WkrRankDefaultHour object</param>
		/// <param name="validator">The custom validator object for this WkrRankDefaultHourEntity</param>
		public WkrRankDefaultHourEntity(System.String rdhId, IValidator validator):base("WkrRankDefaultHourEntity")
		{
			InitClassEmpty(validator, null);
			this.RdhId = rdhId;
		}
		
	
		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WkrRankDefaultHourEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for the serialization constructor, so the rule
			// table is created here explicitly.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related CrewRank and Vessel objects are not written out,
			// so they are not read back either. Both stay null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Re-attaches the save handler that sync setup would normally add. This lets a
					// save of the restored related entity still reach this entity.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after the related entities are restored, because it rebuilds field info
				// that the base class needs after deserialization.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changed and we're not inheriting. Will desync the entity</summary>
		/// <param name="fieldIndex">Field to perform the desync setup for</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing RnkId or VesId by hand drops the loaded related object, so CrewRank or
			// Vessel never points at a record other than the one the key names. The key field
			// itself is not reset.
			switch((WkrRankDefaultHourFieldIndex)fieldIndex)
			{
				case WkrRankDefaultHourFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case WkrRankDefaultHourFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Will set the property with the propertyname specified to the value contained in relatedEntity</summary>
		/// <param name="propertyName">Name of the property to set the relatedEntity to</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for a field mapping onto a related entity. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations if found, otherwise empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for a field mapping onto a related entity. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations if found, otherwise empty collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(WkrRankDefaultHourEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "Vessel":
					toReturn.Add(WkrRankDefaultHourEntity.Relations.VesselEntityUsingVesId);
					break;
				default: 
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the relations of this entity and sets the pointer properties to null if they're out of sync. This method doesn't take changes in the FK or PK into account, use SetRelatedEntity for that.</summary>
		/// <param name="propertyName">The property which was specified to check the relations for</param>
		/// <returns>true if the relations were out-of-sync and the properties were set to null, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCheckedProperties = 0;
			switch(propertyName)
			{
				default:
					return numberOfCheckedProperties > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by the fields of this entity (N:1 or 1:1 relations)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by entities referencing this entity (1:N or 1:1 relations)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents are returned here because their rows must exist before this record can
			// be inserted, since this record holds their keys in RnkId and VesId.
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

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the data of this entity during serialization. Used by base class during serialization</summary>
		/// <param name="info">Target object.</param>
		/// <param name="context">The context specification.</param>

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so they
				// are not carried along with a record that is being removed.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the List of relations the entity has to other entities. (1:1/1:m/m:1 relations only)</summary>
		/// <returns>IEntityRelation List</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WkrRankDefaultHourRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relation information for the related CrewRank entity.</summary>
		/// <returns>IRelationPredicateBucket filtering on the related entity's primary key</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// Filters CrewRank on this entity's current RnkId. A null RnkId gives a predicate that
			// matches no row.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucketToReturn;
		}

		/// <summary>Gets the relation information for the related Vessel entity.</summary>
		/// <returns>IRelationPredicateBucket filtering on the related entity's primary key</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// Filters Vessel on this entity's current VesId. A null VesId gives a predicate that
			// matches no row.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucketToReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the type this factory is for.</summary>
		/// <returns>Sets the IEntity2 reference to a new instance of the entity this factory is for.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WkrRankDefaultHourEntityFactory));
		}

		/// <summary>Adds the member entity collections queue the member entity sync queue, if they're not empty. Auxillary function for Sync.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue the member entity sync queue, if they're not empty. Auxillary function for Sync.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this instance has populated member entity collections, including those of subtypes</summary>
		/// <returns>true if this entity object type hierarchy has any populated member entity collections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Gets the member entity collections queue and a queue with flags telling which collections are to be processed recursively. Auxillary function for Sync.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}					
		
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWkrRankDefaultHourRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "WkrRankDefaultHours", resetFKFields, new int[] { (int)WkrRankDefaultHourFieldIndex.RnkId } );		
			// The field is cleared only after the base call, because that call needs the old
			// instance to unhook its event and signal it.
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. Any other value first detaches the old
			// rank and resets RnkId, then attaches the new one.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWkrRankDefaultHourRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property change notifications which occur on related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWkrRankDefaultHourRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "WkrRankDefaultHours", resetFKFields, new int[] { (int)WkrRankDefaultHourFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. Any other value first detaches the old
			// vessel and resets VesId, then attaches the new one.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWkrRankDefaultHourRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property change notifications which occur on related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this WkrRankDefaultHourEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh empty set is created, so the entity starts
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.WkrRankDefaultHourRelations Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.WkrRankDefaultHourRelations(); }
		}
		
		/// <summary>Hashtable which contains all custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement adhering to this entity, which should be used for adding to a prefetch path (adhering to this entity)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				// This index 0 depends on GetRelationsForField returning exactly one relation for
				// "CrewRank". Removing that case would make this throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WkrRankDefaultHourEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement adhering to this entity, which should be used for adding to a prefetch path (adhering to this entity)</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// This index 0 depends on GetRelationsForField returning exactly one relation for
				// "Vessel".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WkrRankDefaultHourEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with name-value pairs, containing the custom properties for the entity type selected</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}		

		/// <summary>Hashtable which contains all custom properties for all fields in this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <returns>Dictionary with per field a name-value pair, containing the custom properties for the entity type selected</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The RdhCreatedBy property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."RdhCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RdhCreatedBy
		{
			get { return (System.String)GetValue((int)WkrRankDefaultHourFieldIndex.RdhCreatedBy, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.RdhCreatedBy, value); }
		}

		/// <summary>The RdhCreatedOn property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."RdhCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime RdhCreatedOn
		{
			// The getter asks for a default value when the field is null. A record with no stored
			// time therefore reads as a default DateTime, not as null.
			get { return (System.DateTime)GetValue((int)WkrRankDefaultHourFieldIndex.RdhCreatedOn, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.RdhCreatedOn, value); }
		}

		/// <summary>The RdhDeleted property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."RdhDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean RdhDeleted
		{
			get { return (System.Boolean)GetValue((int)WkrRankDefaultHourFieldIndex.RdhDeleted, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.RdhDeleted, value); }
		}

		/// <summary>The RdhId property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."RdhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RdhId
		{
			get { return (System.String)GetValue((int)WkrRankDefaultHourFieldIndex.RdhId, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.RdhId, value); }
		}

		/// <summary>The RdhIsWatchHour property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."RdhIsWatchHour".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean RdhIsWatchHour
		{
			get { return (System.Boolean)GetValue((int)WkrRankDefaultHourFieldIndex.RdhIsWatchHour, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.RdhIsWatchHour, value); }
		}

		/// <summary>The RdhUpdatedBy property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."RdhUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RdhUpdatedBy
		{
			get { return (System.String)GetValue((int)WkrRankDefaultHourFieldIndex.RdhUpdatedBy, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.RdhUpdatedBy, value); }
		}

		/// <summary>The RdhUpdatedOn property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."RdhUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime RdhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WkrRankDefaultHourFieldIndex.RdhUpdatedOn, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.RdhUpdatedOn, value); }
		}

		/// <summary>The RnkId property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)WkrRankDefaultHourFieldIndex.RnkId, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WkrRankDefaultHourFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Rowguid, value); }
		}

		/// <summary>The Sc1 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc1".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc1
		{
			// The 48 Sc fields are nullable TinyInt columns, so each holds null or a value from 0
			// to 255. Unlike the non-null fields, reading one returns null, not a default, when no
			// value is set.
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc1, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc1, value); }
		}

		/// <summary>The Sc10 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc10".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc10
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc10, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc10, value); }
		}

		/// <summary>The Sc11 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc11".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc11
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc11, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc11, value); }
		}

		/// <summary>The Sc12 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc12".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc12
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc12, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc12, value); }
		}

		/// <summary>The Sc13 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc13".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc13
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc13, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc13, value); }
		}

		/// <summary>The Sc14 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc14".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc14
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc14, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc14, value); }
		}

		/// <summary>The Sc15 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc15".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc15
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc15, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc15, value); }
		}

		/// <summary>The Sc16 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc16".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc16
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc16, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc16, value); }
		}

		/// <summary>The Sc17 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc17".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc17
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc17, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc17, value); }
		}

		/// <summary>The Sc18 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc18".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc18
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc18, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc18, value); }
		}

		/// <summary>The Sc19 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc19".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc19
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc19, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc19, value); }
		}

		/// <summary>The Sc2 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc2".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc2
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc2, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc2, value); }
		}

		/// <summary>The Sc20 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc20".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc20
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc20, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc20, value); }
		}

		/// <summary>The Sc21 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc21".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc21
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc21, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc21, value); }
		}

		/// <summary>The Sc22 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc22".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc22
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc22, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc22, value); }
		}

		/// <summary>The Sc23 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc23".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc23
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc23, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc23, value); }
		}

		/// <summary>The Sc24 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc24".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc24
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc24, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc24, value); }
		}

		/// <summary>The Sc25 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc25".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc25
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc25, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc25, value); }
		}

		/// <summary>The Sc26 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc26".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc26
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc26, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc26, value); }
		}

		/// <summary>The Sc27 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc27".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc27
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc27, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc27, value); }
		}

		/// <summary>The Sc28 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc28".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc28
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc28, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc28, value); }
		}

		/// <summary>The Sc29 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc29".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc29
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc29, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc29, value); }
		}

		/// <summary>The Sc3 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc3
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc3, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc3, value); }
		}

		/// <summary>The Sc30 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc30".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc30
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc30, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc30, value); }
		}

		/// <summary>The Sc31 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc31".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc31
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc31, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc31, value); }
		}

		/// <summary>The Sc32 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc32".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc32
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc32, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc32, value); }
		}

		/// <summary>The Sc33 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc33".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc33
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc33, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc33, value); }
		}

		/// <summary>The Sc34 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc34".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc34
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc34, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc34, value); }
		}

		/// <summary>The Sc35 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc35".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc35
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc35, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc35, value); }
		}

		/// <summary>The Sc36 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc36".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc36
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc36, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc36, value); }
		}

		/// <summary>The Sc37 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc37".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc37
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc37, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc37, value); }
		}

		/// <summary>The Sc38 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc38".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc38
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc38, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc38, value); }
		}

		/// <summary>The Sc39 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc39".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc39
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc39, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc39, value); }
		}

		/// <summary>The Sc4 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc4".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc4
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc4, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc4, value); }
		}

		/// <summary>The Sc40 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc40".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc40
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc40, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc40, value); }
		}

		/// <summary>The Sc41 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc41".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc41
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc41, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc41, value); }
		}

		/// <summary>The Sc42 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc42".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc42
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc42, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc42, value); }
		}

		/// <summary>The Sc43 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc43".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc43
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc43, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc43, value); }
		}

		/// <summary>The Sc44 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc44".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc44
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc44, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc44, value); }
		}

		/// <summary>The Sc45 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc45".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc45
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc45, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc45, value); }
		}

		/// <summary>The Sc46 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc46".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc46
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc46, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc46, value); }
		}

		/// <summary>The Sc47 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc47".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc47
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc47, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc47, value); }
		}

		/// <summary>The Sc48 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc48".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc48
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc48, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc48, value); }
		}

		/// <summary>The Sc5 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc5".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc5
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc5, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc5, value); }
		}

		/// <summary>The Sc6 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc6".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc6
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc6, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc6, value); }
		}

		/// <summary>The Sc7 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc7".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc7
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc7, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc7, value); }
		}

		/// <summary>The Sc8 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc8".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc8
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc8, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc8, value); }
		}

		/// <summary>The Sc9 property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."sc9".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> Sc9
		{
			get { return (Nullable<System.Byte>)GetValue((int)WkrRankDefaultHourFieldIndex.Sc9, false); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.Sc9, value); }
		}

		/// <summary>The VesId property of the Entity WkrRankDefaultHour<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WkrRankDefaultHour"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)WkrRankDefaultHourFieldIndex.VesId, true); }
			set	{ SetValue((int)WkrRankDefaultHourFieldIndex.VesId, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			// During deserialization the link is wired directly, without signalling the other
			// side. Otherwise the navigator also updates RnkId and the inverse WkrRankDefaultHours
			// collection on the rank.
			set { if(base.IsDeserializing) { SetupSyncCrewRank(value);} else { SetSingleRelatedEntityNavigator(value, "WkrRankDefaultHours", "CrewRank", _crewRank, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// This works the same as CrewRank, but keeps VesId and the vessel's
			// WkrRankDefaultHours collection in step.
			set { if(base.IsDeserializing) { SetupSyncVessel(value);} else { SetSingleRelatedEntityNavigator(value, "WkrRankDefaultHours", "Vessel", _vessel, true); } }
		}



		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
					

		/// <summary>Returns whether this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the EntityType field for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WkrRankDefaultHourEntity; }
		}
		

		#region Custom Code

        /// <summary> Called when the entity has been initialized</summary>
		protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        /// <summary>
        /// Fires when a validation action is completed
        /// </summary>
        public event EventHandler ValidationChanged;
       
        /// <summary>
        /// This starts false, so IsValidEntity reports false until ValidateThis has run at least
        /// once.
        /// </summary>
        private bool _isValid = false;

        /// <summary>
        /// whether the last validation executed on this entity succeeded
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only when the value actually flips. Validating twice
                // with the same outcome raises it once.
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
        /// this method performs all validation rules registered for this entity.
        /// Failures are set as field errors on this entity.
        /// </summary>
        /// <returns>true is all validation was successful, otherwise false. Validation failures are set to this' datainfo</returns>
        public bool ValidateThis()
        {
            // Runs every registered rule. A rule that returns null or an empty string passes. Any
            // other text becomes that field's error, under the rule's key. A passing rule does not
            // clear an error left by an earlier run.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raises a property change for the field so bound views pick up the new error.
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // The result reflects every field error on the entity, not only those from this run.
            // With no rules and no errors the entity counts as valid.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Walks every field name and stamps audit values by suffix rather than by field index. So
        /// any field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is treated as
        /// an audit field. Here those are RdhCreatedBy, RdhCreatedOn, RdhUpdatedBy and
        /// RdhUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved on every save, so a ServiceLocator provider must be set
            // before any entity of this type is saved.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so an update never
                // overwrites who created the record or when. Updated fields are written on both
                // insert and update. A new record therefore gets matching created and updated
                // values.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {

                        // When the current user has no UserId, the CreatedBy field keeps whatever
                        // value it already had instead of being cleared.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                             // The user is looked up a second time here, so the value written
                             // comes from a separate GetCurrentUser call from the one that was
                             // checked.
                             this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
						// This uses local time, not UTC, so the stored value depends on the time
						// zone of the server doing the save.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                       
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a missing UserId leaves the existing UpdatedBy value in
                    // place. The UpdatedOn time is still refreshed below.
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                    
                }

            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save. The order matters: audit fields are stamped first, so validation
        /// sees the final values. Validation then runs before key generation, so an invalid entity
        /// throws and never gets a key. Set ByPassAutoAuditing to true to keep CreatedBy,
        /// CreatedOn, UpdatedBy and UpdatedOn exactly as the caller set them, for example when
        /// copying records.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // ValidateThis also counts field errors already set by other code, such as
            // SetRelatedEntityFieldError. So a save can fail even when every registered rule
            // passes.
            if (ValidateThis() == false)
            {
                StringBuilder errorBuilder = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(error.Value);
                    }
                }

                // Any rule failure aborts the save with this exception. Its message lists every
                // current field error, each on its own line. The entity is passed along so the
                // caller can inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
            }


            // A key is generated only for a new entity that has a single string primary key which
            // is still null. A key assigned by the caller, even an empty string, is kept as is.
            // Composite or non-string keys are never touched here.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // Code added to include design for global unique key
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes on with no generated key.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newKey = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }

                    }
                }

            }

            
        }


        /// <summary>
        /// Lets outside code, such as a validator checking related records, add an error to one of
        /// this entity's fields. It raises a property change for that field. The error then makes
        /// the next ValidateThis, and so the next save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion

        #region Included Code


        /// <summary>
        /// Holds the names of the related-entity properties, for use where a string name is
        /// expected, such as SetRelatedEntityProperty.
        /// </summary>
        public static class MemberNames
	{
		public static readonly string CrewRank = "CrewRank";
		public static readonly string Vessel = "Vessel";
	}
	#endregion
	}
}
