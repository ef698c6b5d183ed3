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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrewAssignment'.<br/><br/></summary>
	[Serializable]
	public class CrewAssignmentEntity : CommonEntityBase
{
		private	CrewAssignmentStatusEntity _crewAssignmentStatu;
		private	CrewPersonalDetailEntity _crewPersonalDetail;
		private	CrewServiceDetailEntity _crewServiceDetail;
		private	CrewVesselListEntity _crewVesselList;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
	
		#region Statics
		
		/// <summary>All names of properties which hold the relations of this type.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAssignmentStatu.</summary>
			public static readonly string CrewAssignmentStatu = "CrewAssignmentStatu";
			/// <summary>Member name CrewPersonalDetail.</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail.</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name CrewVesselList.</summary>
			public static readonly string CrewVesselList = "CrewVesselList";
		}
		/// <summary>Static CTor</summary>
		static CrewAssignmentEntity()
		{
			// The static tables are built once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		
		/// <summary> CTor</summary>
		public CrewAssignmentEntity():base("CrewAssignmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAssignmentEntity(IEntityFields2 fields):base("CrewAssignmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAssignmentEntity</param>
		public CrewAssignmentEntity(IValidator validator):base("CrewAssignmentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="craId">PK value for CrewAssignment which data should be fetched into this CrewAssignment object</param>
		public CrewAssignmentEntity(System.String craId):base("CrewAssignmentEntity")
		{
			InitClassEmpty(null, null);
			// Setting CraId only fills the key field. The data for that key still has to be
			// fetched by an adapter.
			this.CraId = craId;
		}

		/// <summary> CTor</summary>
		/// <param name="craId">PK value for CrewAssignment which data should be fetched into this CrewAssignment object</param>
		/// <param name="validator">The custom validator object for this CrewAssignmentEntity</param>
		public CrewAssignmentEntity(System.String craId, IValidator validator):base("CrewAssignmentEntity")
		{
			InitClassEmpty(validator, null);
			this.CraId = craId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAssignmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not serialized, so a deserialized entity starts with an empty
			// rule set.
			_validationRules = new Dictionary<string, System.Func<string>>();
			
			// With Fast optimization the related entities are not written to the stream, so they
			// are not read back either. This keeps the branch in step with the matching branch in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAssignmentStatu = (CrewAssignmentStatusEntity)info.GetValue("_crewAssignmentStatu", typeof(CrewAssignmentStatusEntity));
				if(_crewAssignmentStatu!=null)
				{
					// Each restored related entity is re-subscribed to AfterSave, because event
					// handlers are not serialized.
					_crewAssignmentStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				// Fix-up runs only after all four related entities have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Performs the desync setup when a FK field has been modified.</summary>
		/// <param name="fieldIndex">index of field which has been modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the matching navigator is detached so it no longer
			// points at the old related entity. The FK reset flag is false, so the newly set key
			// value is kept. Fields that are not foreign keys go to the base class.
			switch((CrewAssignmentFieldIndex)fieldIndex)
			{
				case CrewAssignmentFieldIndex.CraAssignedCrewId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewAssignmentFieldIndex.CsaId:
					DesetupSyncCrewAssignmentStatu(true, false);
					break;
				case CrewAssignmentFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewAssignmentFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAssignmentStatu":
					this.CrewAssignmentStatu = (CrewAssignmentStatusEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				default:
					// Names not handled here are passed to the overridable hook instead of being
					// ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <remarks>Mainly used by relation collections of DAO's</remarks>
		/// <returns>RelationCollection with relations this entity has for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity object.</summary>
		/// <remarks>Mainly used by entity fetch prefetch logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			// Each known name maps to exactly one relation. An unknown name returns an empty
			// collection.
			switch(fieldName)
			{
 				case "CrewAssignmentStatu":
					toReturn.Add(Relations.CrewAssignmentStatusEntityUsingCsaId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCraAssignedCrewId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewVesselList":
					toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
 
				default: break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the propertyname specified represents a one way relation, in which case other is NULL.</summary>
		/// <param name="propertyName">Propertyname to check on.</param>
		/// <returns>True if the relation is a one way relation, making the opposite filter a filter in which this entity is referenced only, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default: break;
			}
			// No one-way relations exist here, so the answer comes from the base class alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks up in fieldname, the field which is mapped onto a property in this entity which represents a related entity, to apply the
		/// textual filter to. This method is mainly used for prefetch path code.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Fieldname to look up related entity mapping for. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAssignmentStatu":
					SetupSyncCrewAssignmentStatu(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity referenced as 'relatedEntity' into the property named 'fieldName'. If the property is a Collection,
		/// the property with name fieldName is removed from the related entities collection. This method looks up in fieldname, the field which is mapped onto a property in this entity which
		/// represents a related entity. This method is potentially recursive, so related entities of related entities are also unset. If the other side of the
		/// relation is a m:1, the opposite relation related entities will be unset as well.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Fieldname to look up related entity mapping for. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will remove the opposite relation, related to relatedEntity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting detaches the navigator and resets its foreign key field. It does not
			// signal back to the related entity, which began the unset.
			switch(fieldName)
			{
				case "CrewAssignmentStatu":
					DesetupSyncCrewAssignmentStatu(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				default:
					break;
			}
		}
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the four many-to-one parents this assignment refers to. Any that are set
			// are returned so they can be saved before this entity and supply its foreign key
			// values.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAssignmentStatu!=null)
			{
				toReturn.Add(_crewAssignmentStatu);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}

			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// after deserialization all four navigators are null.
				info.AddValue("_crewAssignmentStatu", (!this.MarkedForDeletion?_crewAssignmentStatu:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAssignmentRelations().GetAllRelations();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A name-value tuple INSIDE a dictionary, associated with the name of the field which the property value belongs to.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			// Every field gets an empty property table, so lookups by any field name in
			// FieldsCustomProperties succeed but return no entries. The names must match the
			// entity's field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraAppCleared", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraAssignedCrewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraCheckCertificate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraConDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraCoordOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CraUtcupdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
		}
	#endregion

		/// <summary>Removes the sync logic for member _crewAssignmentStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAssignmentStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAssignmentStatu, new PropertyChangedEventHandler( OnCrewAssignmentStatuPropertyChanged ), "CrewAssignmentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentRelations.CrewAssignmentStatusEntityUsingCsaIdStatic, true, signalRelatedEntity, "CrewAssignments", resetFKFields, new int[] { (int)CrewAssignmentFieldIndex.CsaId } );		
			// The field is cleared after the framework call, because that call needs the old
			// instance to unhook its handler.
			_crewAssignmentStatu = null;
		}
		
		/// <summary>setups the sync logic for member _crewAssignmentStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAssignmentStatu(IEntityCore relatedEntity)
		{
			if(_crewAssignmentStatu!=relatedEntity)
			{
				// The old related entity is detached first, clearing its foreign key and
				// signalling it, and only then is the new one attached. The identity check above
				// makes assigning the same instance again a no-op.
				DesetupSyncCrewAssignmentStatu(true, true);
				_crewAssignmentStatu = (CrewAssignmentStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAssignmentStatu, new PropertyChangedEventHandler( OnCrewAssignmentStatuPropertyChanged ), "CrewAssignmentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentRelations.CrewAssignmentStatusEntityUsingCsaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is somehow changed. Can happen when the related entity is deleted or the foreign key fields are changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The event args instance containing the event data.</param>
		private void OnCrewAssignmentStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentRelations.CrewPersonalDetailEntityUsingCraAssignedCrewIdStatic, true, signalRelatedEntity, "CrewAssignments", resetFKFields, new int[] { (int)CrewAssignmentFieldIndex.CraAssignedCrewId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				// Same order as the status relation: detach and reset the old crew member, then
				// attach the new one.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentRelations.CrewPersonalDetailEntityUsingCraAssignedCrewIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is somehow changed. Can happen when the related entity is deleted or the foreign key fields are changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The event args instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewAssignments", resetFKFields, new int[] { (int)CrewAssignmentFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				// Same order as the status relation: detach and reset the old service detail, then
				// attach the new one.
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is somehow changed. Can happen when the related entity is deleted or the foreign key fields are changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The event args instance containing the event data.</param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewAssignments", resetFKFields, new int[] { (int)CrewAssignmentFieldIndex.SvlId } );		
			_crewVesselList = null;
		}
		
		/// <summary>setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList!=relatedEntity)
			{
				// Same order as the status relation: detach and reset the old vessel entry, then
				// attach the new one.
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAssignmentRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is somehow changed. Can happen when the related entity is deleted or the foreign key fields are changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The event args instance containing the event data.</param>
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAssignmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		
			// When no fields object is passed, a fresh set is created, so the entity starts out
			// new and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related field on the related entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		/// <remarks>Mainly used for prefetch path elements, but also for usage in LLBLGenProDataSourceAdapter</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignmentStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the related status on its key equal to this entity's CsaId. A
			// null CsaId compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentStatusFields.CsaId, null, ComparisonOperator.Equal, this.CsaId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related field on the related entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		/// <remarks>Mainly used for prefetch path elements, but also for usage in LLBLGenProDataSourceAdapter</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The crew member is matched by its CrwId against CraAssignedCrewId, whose name
			// differs from the key it refers to.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CraAssignedCrewId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related field on the related entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		/// <remarks>Mainly used for prefetch path elements, but also for usage in LLBLGenProDataSourceAdapter</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related field on the related entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		/// <remarks>Mainly used for prefetch path elements, but also for usage in LLBLGenProDataSourceAdapter</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary> Creates the Entity Factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentEntityFactory));
		}
		#region Custom Entity code

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
	
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
	
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue. Contains a for each Entity Collection in <i>collectionsQueue</i> a bool
		/// whether it's required to fetch or requested to fetch</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// All four entries are always present, with a null value when a relation is not set.
			toReturn.Add("CrewAssignmentStatu", _crewAssignmentStatu);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewVesselList", _crewVesselList);
			return toReturn;
		}

		#endregion
		#region Class Property Declarations

		/// <summary>Gets the RelationCollection for the relations this entity has.</summary>
		public static CrewAssignmentRelations Relations
		{
			// A new relations object is created on each access, so callers do not share one
			// instance.
			get	{ return new CrewAssignmentRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAssignmentStatus' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAssignmentStatu
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// this name. A renamed member would make the collection empty and this getter would
			// throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAssignmentStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentStatusEntity, 0, null, null, null, null, "CrewAssignmentStatu", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselList' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CraAppCleared property of the Entity CrewAssignment</summary>
		public virtual Nullable<System.Boolean> CraAppCleared
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAssignmentFieldIndex.CraAppCleared, false); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraAppCleared, value); }
		}

		/// <summary>The CraAssignedCrewId property of the Entity CrewAssignment</summary>
		public virtual System.String CraAssignedCrewId
		{
			get { return (System.String)GetValue((int)CrewAssignmentFieldIndex.CraAssignedCrewId, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraAssignedCrewId, value); }
		}

		/// <summary>The CraCheckCertificate property of the Entity CrewAssignment</summary>
		public virtual Nullable<System.Boolean> CraCheckCertificate
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAssignmentFieldIndex.CraCheckCertificate, false); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraCheckCertificate, value); }
		}

		/// <summary>The CraConDays property of the Entity CrewAssignment</summary>
		public virtual Nullable<System.Int32> CraConDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAssignmentFieldIndex.CraConDays, false); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraConDays, value); }
		}

		/// <summary>The CraCoordOffice property of the Entity CrewAssignment</summary>
		public virtual System.String CraCoordOffice
		{
			get { return (System.String)GetValue((int)CrewAssignmentFieldIndex.CraCoordOffice, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraCoordOffice, value); }
		}

		/// <summary>The CraId property of the Entity CrewAssignment</summary>
		public virtual System.String CraId
		{
			get { return (System.String)GetValue((int)CrewAssignmentFieldIndex.CraId, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraId, value); }
		}

		/// <summary>The CraUpdatedBy property of the Entity CrewAssignment</summary>
		public virtual System.String CraUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAssignmentFieldIndex.CraUpdatedBy, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraUpdatedBy, value); }
		}

		/// <summary>The CraUpdatedOn property of the Entity CrewAssignment</summary>
		public virtual System.DateTime CraUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentFieldIndex.CraUpdatedOn, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraUpdatedOn, value); }
		}

		/// <summary>The CraUtcupdatedOn property of the Entity CrewAssignment</summary>
		public virtual System.DateTime CraUtcupdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAssignmentFieldIndex.CraUtcupdatedOn, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CraUtcupdatedOn, value); }
		}

		/// <summary>The CsaId property of the Entity CrewAssignment</summary>
		public virtual System.String CsaId
		{
			get { return (System.String)GetValue((int)CrewAssignmentFieldIndex.CsaId, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.CsaId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAssignment</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAssignmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity CrewAssignment</summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewAssignmentFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.SetId, value); }
		}

		/// <summary>The SvlId property of the Entity CrewAssignment</summary>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewAssignmentFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewAssignmentFieldIndex.SvlId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAssignmentStatusEntity'.</summary>
		[Browsable(false)]
		public virtual CrewAssignmentStatusEntity CrewAssignmentStatu
		{
			get { return _crewAssignmentStatu; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would update the other side's CrewAssignments collection.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAssignmentStatu(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator. It keeps the
					// CrewAssignments collection on the other side and the CsaId foreign key in
					// step, and a null value detaches the relation.
					SetSingleRelatedEntityNavigator(value, "CrewAssignments", "CrewAssignmentStatu", _crewAssignmentStatu, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity'.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAssignments", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity'.</summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAssignments", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewVesselListEntity'.</summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAssignments", "CrewVesselList", _crewVesselList, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentEntity; }
		}

		#endregion

		#region Included Code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips. Setting the same
				// value again raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records any errors per field.</summary>
		/// <returns>true if the entity has no field errors, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A passing rule
			// does not clear an error recorded earlier, so old errors still count toward the
			// result below.
			foreach(KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// OnPropertyChanged is raised with the field name so bound controls can pick
					// up the new error for that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity counts as valid only when no field errors are recorded at all, whether
			// they came from the rules or from SetRelatedEntityFieldError.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save and is asked for the current user on each
			// match. It must be registered with the service locator, or resolution fails before
			// any field is touched.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by suffix, not by index. The match is case-sensitive, so
			// CraUpdatedBy and CraUpdatedOn are stamped, but CraUtcupdatedOn ("updatedOn" with a
			// lower-case u) is not matched. This entity has no field ending in CreatedBy or
			// CreatedOn, so the IsNew branch changes nothing here.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the previous value of the field is
						// kept rather than being overwritten with null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is in place before the audit stamps
			// and validation.
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing skips only the stamping. Validation and key generation below
			// still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so any rule that reads
			// CraUpdatedBy or CraUpdatedOn sees the values that will be saved. A failed validation
			// throws, so no key is generated and the save does not proceed.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so the
				// null check guards the loop. Each error goes on its own line under the fixed
				// heading of the exception message.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. An explicitly assigned CraId, including an empty string, is kept
			// as is. An existing record never has its key changed here.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The key generator decides whether this entity type uses the standard
							// identifier. If it does not, the key stays null and the save
							// continues without one.
							if(keyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error in the same per-field store that ValidateThis checks, so the
			// next save fails until the error is removed.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
}
}
