using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MedManReport'.<br/><br/></summary>
	[Serializable]
	public class MedManReportEntity : CommonEntityBase
	{
		private EntityCollection<MedManVisitEntity>	_medManVisits;
		private IncManClassificationEntity _incManClassification;
		private IncManReportEntity _incManReport;
		private IncManStatAnalEntity _incManStatAnalNature;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static MedManReportEntity()
		{
			// Runs once per type, before any instance exists; every field has an empty
			// custom-property table.
			SetupCustomPropertyHashtables();
		}

		
		public MedManReportEntity():base("MedManReportEntity")
		{
			InitClassEmpty(null, null);
		}

		
		public MedManReportEntity(System.String mmrId):base("MedManReportEntity")
		{
			InitClassEmpty(null, null);
			this.MmrId = mmrId;
		}

		
		public MedManReportEntity(IEntityFields2 fields):base("MedManReportEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		public MedManReportEntity(IValidator validator):base("MedManReportEntity")
		{
			InitClassEmpty(validator, null);

		}
		
		
		public MedManReportEntity(System.String mmrId, IValidator validator):base("MedManReportEntity")
		{
			InitClassEmpty(validator, null);
			this.MmrId = mmrId;
		}
		

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MedManReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			#pragma warning restore 628
		{
			// With Fast optimization the related members are not read back here, so this must stay
			// matched with GetObjectData, which writes them under the same condition and names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_medManVisits = (EntityCollection<MedManVisitEntity>)info.GetValue("_medManVisits", typeof(EntityCollection<MedManVisitEntity>));
				_incManClassification = (IncManClassificationEntity)info.GetValue("_incManClassification", typeof(IncManClassificationEntity));
				if(_incManClassification!=null)
				{
					// Re-subscribes to AfterSave after deserialization, since event handlers are
					// not serialized.
					_incManClassification.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManStatAnalNature = (IncManStatAnalEntity)info.GetValue("_incManStatAnalNature", typeof(IncManStatAnalEntity));
				if(_incManStatAnalNature!=null)
				{
					_incManStatAnalNature.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all members are restored, so fix-up sees the related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

				
		/// <summary>Performs the desync setup when a FK field has been changed. This function will determine which related entity has to be desync'ed and will execute the actual desync step. Therefore, call this method when a FK field is changed
		/// which is coupled with a navigator. This method will not manage synchronization between the two field/property pairs (e.g. CustomerID and Customer), synchronisation is done elsewhere.
		///</summary>
		/// <param name="fieldIndex">Fieldindex of field which has been changed.</param>
	    protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	    {
		    // Changing a foreign-key field detaches the matching related entity without resetting
		    // the field that was just set; other fields go to the base class.
		    switch((MedManReportFieldIndex)fieldIndex)
		    {
				case MedManReportFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case MedManReportFieldIndex.ImcId:
					DesetupSyncIncManClassification(true, false);
					break;
				case MedManReportFieldIndex.ImrId:
					DesetupSyncIncManReport(true, false);
					break;
				// MmrNature is the foreign key for IncManStatAnalNature, whose key is IadId, not a
				// field named after the nature.
				case MedManReportFieldIndex.MmrNature:
					DesetupSyncIncManStatAnalNature(true, false);
					break;
		        default:
			        base.PerformDesyncSetupFKFieldChange(fieldIndex);
			        break;
		    }
	    }

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is not recognized, the call is forwarded to the base class
		///</summary>
		/// <param name="propertyName">Name of the property which is to be set.</param>
		/// <param name="entity">Entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManClassification":
					IncManClassification = (IncManClassificationEntity)entity;
					break;
				case "IncManReport":
					IncManReport = (IncManReportEntity)entity;
					break;
				case "IncManStatAnalNature":
					IncManStatAnalNature = (IncManStatAnalEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "MedManVisits":
					// A collection navigator adds the entity instead of replacing it.
					this.MedManVisits.Add((MedManVisitEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
		}
		}

		/// <summary>Gets a list of all the relations available for the field specified. This can be used to make it easier to pick a path within a fetch bucket construction to add
		/// knowledge about what to fetch, or in which direction to filter unrelated data out.
		/// </summary>
		/// <param name="fieldName">Name of field to get relation collection for</param>
		/// <returns>Relation collection with all the relations which are required to relate from the entity this factory produces to the entity refered by
		/// the field with the fieldname specified.
		/// Name is case sensitive.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>See <see cref="IEntity.GetRelationsForField"/> for more information. This method forwards the call to the static Relations class property, specifically
		/// to retrieve relations by fieldname.</summary>
		/// <param name="fieldName">Name of field to get relation collection for</param>
		/// <returns>Relation collection with all the relations which are required to relate from the entity this factory produces to the entity refered by
		/// the field with the fieldname specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();	
			switch(fieldName)
			{
				case "IncManClassification":
					relations.Add(MedManReportEntity.Relations.IncManClassificationEntityUsingImcId);
					break;
				case "IncManReport":
					relations.Add(MedManReportEntity.Relations.IncManReportEntityUsingImrId);
					break;
				case "IncManStatAnalNature":
					relations.Add(MedManReportEntity.Relations.IncManStatAnalEntityUsingMmrNature);
					break;
				case "CrewPersonalDetailsTemp":
					relations.Add(MedManReportEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "MedManVisits":
					relations.Add(MedManReportEntity.Relations.MedManVisitEntityUsingMmrId);
					break;

			}
			return relations;
		}

		/// <summary>Checks whether the specified property is part of a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>true if the property is part of a one-way relation, otherwise the result of the base class</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-way relations exist, so the counter stays 0 and the answer comes from the
				// base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManClassification":
					SetupSyncIncManClassification(relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				case "IncManStatAnalNature":
					SetupSyncIncManStatAnalNature(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "MedManVisits":
					this.MedManVisits.Add((MedManVisitEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Called from the other side, so the FK fields are reset but that side is not
			// signalled again.
			switch(fieldName)
			{
				case "IncManClassification":
					DesetupSyncIncManClassification(false, true);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				case "IncManStatAnalNature":
					DesetupSyncIncManStatAnalNature(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "MedManVisits":
					this.PerformRelatedEntityRemoval(this.MedManVisits, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with one or more instances of related entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no related entity here depends on this one, because visits are reached
			// only through the collection.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with one or more instances of related entities which this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Entities this one depends on, which must be saved first so their keys can fill this
			// record's FK fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManClassification!=null)
			{
				toReturn.Add(_incManClassification);
			}
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			if(_incManStatAnalNature!=null)
			{
				toReturn.Add(_incManStatAnalNature);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.MedManVisits);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Writes an empty or deleted collection as null, and drops all related entities
				// when marked for deletion, so they are not carried across serialization.
				info.AddValue("_medManVisits", ((_medManVisits!=null) && (_medManVisits.Count>0) && !this.MarkedForDeletion)?_medManVisits:null);
				info.AddValue("_incManClassification", (!this.MarkedForDeletion?_incManClassification:null));
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_incManStatAnalNature", (!this.MarkedForDeletion?_incManStatAnalNature:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the MedManReportEntity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MedManReportRelations().GetAllRelations();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrBody", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrCbcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrChEng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDateSignOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDependents", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDisabDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDocDet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDocName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrDocReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrFar", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrFarText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrFirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrHospital", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrHospitalDet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrLastName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrLimits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrMarStat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrMaster", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrNature", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrNi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrNiText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrOccDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrPortSignOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrRankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrRepDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrRestrDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrSafOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrSbnSin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrSex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _incManClassification</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManClassification(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _incManClassification, new PropertyChangedEventHandler( OnIncManClassificationPropertyChanged ), "IncManClassification", StaticMedManReportRelations.IncManClassificationEntityUsingImcIdStatic, true, signalRelatedEntity, "MedManReports", resetFKFields, new int[] { (int)MedManReportFieldIndex.ImcId } );		
			_incManClassification = null;
		}
		
		/// <summary> setups the sync logic for member _incManClassification</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManClassification(IEntityCore relatedEntity)
		{
			// Same instance: nothing to do, and without this check re-setting would detach and
			// reattach it.
			if(_incManClassification==relatedEntity)
			{
				return;
			}
			// Detaches the previous entity before taking the new one, so it stops tracking this
			// one.
			DesetupSyncIncManClassification(true, true);
			_incManClassification = (IncManClassificationEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _incManClassification, new PropertyChangedEventHandler( OnIncManClassificationPropertyChanged ), "IncManClassification", StaticMedManReportRelations.IncManClassificationEntityUsingImcIdStatic, true, new string[] {  } );
		}
		
				/// <summary> Handles property changed events on a related entity.</summary>
		/// <param name="sender">The object sending this notification</param>
		/// <param name="e">The event parameters</param>
		private void OnIncManClassificationPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Unused; no related property change is acted on.
			string propertyName = e.PropertyName;
		}
		
		/// <summary> Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", StaticMedManReportRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "MedManReports", resetFKFields, new int[] { (int)MedManReportFieldIndex.ImrId } );		
			_incManReport = null;
		}
		
		/// <summary> setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			if(_incManReport==relatedEntity)
			{
				return;
			}
			DesetupSyncIncManReport(true, true);
			_incManReport = (IncManReportEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", StaticMedManReportRelations.IncManReportEntityUsingImrIdStatic, true, new string[] {  } );
		}
		
				/// <summary> Handles property changed events on a related entity.</summary>
		/// <param name="sender">The object sending this notification</param>
		/// <param name="e">The event parameters</param>
		private void OnIncManReportPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}
		
		/// <summary> Removes the sync logic for member _incManStatAnalNature</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManStatAnalNature(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _incManStatAnalNature, new PropertyChangedEventHandler( OnIncManStatAnalNaturePropertyChanged ), "IncManStatAnalNature", StaticMedManReportRelations.IncManStatAnalEntityUsingMmrNatureStatic, true, signalRelatedEntity, "MedManReportsNature", resetFKFields, new int[] { (int)MedManReportFieldIndex.MmrNature } );		
			_incManStatAnalNature = null;
		}
		
		/// <summary> setups the sync logic for member _incManStatAnalNature</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManStatAnalNature(IEntityCore relatedEntity)
		{
			if(_incManStatAnalNature==relatedEntity)
			{
				return;
			}
			DesetupSyncIncManStatAnalNature(true, true);
			_incManStatAnalNature = (IncManStatAnalEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _incManStatAnalNature, new PropertyChangedEventHandler( OnIncManStatAnalNaturePropertyChanged ), "IncManStatAnalNature", StaticMedManReportRelations.IncManStatAnalEntityUsingMmrNatureStatic, true, new string[] {  } );
		}
		
				/// <summary> Handles property changed events on a related entity.</summary>
		/// <param name="sender">The object sending this notification</param>
		/// <param name="e">The event parameters</param>
		private void OnIncManStatAnalNaturePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}
		
		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticMedManReportRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "MedManReports", resetFKFields, new int[] { (int)MedManReportFieldIndex.CrwIdTp } );		
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetailsTemp(true, true);
			_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticMedManReportRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
		}
		
				/// <summary> Handles property changed events on a related entity.</summary>
		/// <param name="sender">The object sending this notification</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MedManReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed fields are used as given; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMedManVisits()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MedManVisitFields.MmrId, null, ComparisonOperator.Equal, this.MmrId));
			return bucket;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManClassification()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManClassificationFields.ImcId, null, ComparisonOperator.Equal, this.ImcId));
			return bucket;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManStatAnalNature()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on IadId using this record's MmrNature value, as the relation is mapped
			// through MmrNature.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManStatAnalFields.IadId, null, ComparisonOperator.Equal, this.MmrNature));
			return bucket;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}


		
		/// <summary>Creates a new IEntityFactory2 object which is bound to this entity's type.</summary>
		/// <returns>Ready to use IEntityFactory2 implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MedManReportEntityFactory));
		}
		
		/// <summary> Adds the member collections of this entity to the queue passed in, if not already in the queue. </summary>
		/// <param name="collectionsQueue">Queue with collections</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Must enqueue in the same order as GetFromMemberEntityCollectionsQueue dequeues.
			collectionsQueue.Enqueue(_medManVisits);
		}		
		/// <summary> Gets the member entity collections of this entity as a queue, and dequeues one by one. </summary>
		/// <param name="collectionsQueue">Queue with collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_medManVisits = (EntityCollection<MedManVisitEntity>)collectionsQueue.Dequeue();
		}


		/// <summary> Returns true if the member collections of this entity are filled with data. Used by Prefetch path logic.
		/// </summary>
		/// <returns>true if the member isn't null, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var didPopulatedMembers = false;
			// A created collection counts as populated even when it is empty.
			didPopulatedMembers |= (_medManVisits != null);
			return didPopulatedMembers || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue. Used by prefetch path logic.
		/// </summary>
		/// <param name="collectionsQueue">Queue with collections.</param>
		/// <param name="requiredQueue">Queue with flags if member collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection; a false flag enqueues null so
			// positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MedManVisitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManVisitEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in instance variables. Overridden.</summary>
		/// <returns>Hashtable with the aggregates and collections.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManClassification", _incManClassification);
			toReturn.Add("IncManReport", _incManReport);
			toReturn.Add("IncManStatAnalNature", _incManStatAnalNature);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("MedManVisits", _medManVisits);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MedManReportRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new MedManReportRelations(); }
		}

		/// <summary>Returns the PrefetchPathElement2 to use in an ORMQuery for prefetching MedManVisitEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathMedManVisits { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MedManVisitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MedManVisitEntityFactory)))),
					(IEntityRelation)GetRelationsForField("MedManVisits")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManVisitEntity, 0, null, null, null, null, "MedManVisits", RelationType.OneToMany ); } }

		/// <summary>Returns the PrefetchPathElement2 to use in an ORMQuery for prefetching IncManClassificationEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManClassification { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManClassificationEntityFactory)))),
					(IEntityRelation)GetRelationsForField("IncManClassification")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManClassificationEntity, 0, null, null, null, null, "IncManClassification", RelationType.ManyToOne ); } }

		/// <summary>Returns the PrefetchPathElement2 to use in an ORMQuery for prefetching IncManReportEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory)))),
					(IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", RelationType.ManyToOne ); } }

		/// <summary>Returns the PrefetchPathElement2 to use in an ORMQuery for prefetching IncManStatAnalEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManStatAnalNature { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManStatAnalEntityFactory)))),
					(IEntityRelation)GetRelationsForField("IncManStatAnalNature")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, 0, null, null, null, null, "IncManStatAnalNature", RelationType.ManyToOne ); } }

		/// <summary>Returns the PrefetchPathElement2 to use in an ORMQuery for prefetching CrewPersonalDetailsTempEntity objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", RelationType.ManyToOne ); } }
			
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The hashtable returned is read-only per definition.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return MedManReportEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will contain the union set of this entity instance's entity type custom properties and its set field custom properties.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.
		/// </summary>
		/// <remarks>The hashtable returned is read-only per definition</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return MedManReportEntity.FieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity (instance). The returned Hastable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned will contain the per-field union set of this entity instance's entity type per-field custom properties and its 
		/// set field custom properties.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> The CrwId property of the Entity MedManReport</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.CrwId, true); }
			set	{ SetValue((int)MedManReportFieldIndex.CrwId, value); }
		}

		/// <summary> The CrwIdTp property of the Entity MedManReport</summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)MedManReportFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The ImcId property of the Entity MedManReport</summary>
		public virtual System.String ImcId
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.ImcId, true); }
			set	{ SetValue((int)MedManReportFieldIndex.ImcId, value); }
		}

		/// <summary> The ImrId property of the Entity MedManReport</summary>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.ImrId, true); }
			set	{ SetValue((int)MedManReportFieldIndex.ImrId, value); }
		}

		/// <summary> The MmrAddress property of the Entity MedManReport</summary>
		public virtual System.String MmrAddress
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrAddress, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrAddress, value); }
		}

		/// <summary> The MmrBody property of the Entity MedManReport</summary>
		public virtual System.String MmrBody
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrBody, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrBody, value); }
		}

		/// <summary> The MmrCbcode property of the Entity MedManReport</summary>
		public virtual System.String MmrCbcode
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrCbcode, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrCbcode, value); }
		}

		/// <summary> The MmrChEng property of the Entity MedManReport</summary>
		public virtual System.String MmrChEng
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrChEng, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrChEng, value); }
		}

		/// <summary> The MmrDateSignOn property of the Entity MedManReport</summary>
		public virtual Nullable<System.DateTime> MmrDateSignOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MedManReportFieldIndex.MmrDateSignOn, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDateSignOn, value); }
		}

		/// <summary> The MmrDeleted property of the Entity MedManReport</summary>
		public virtual Nullable<System.Boolean> MmrDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MedManReportFieldIndex.MmrDeleted, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDeleted, value); }
		}

		/// <summary> The MmrDependents property of the Entity MedManReport</summary>
		public virtual System.String MmrDependents
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrDependents, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDependents, value); }
		}

		/// <summary> The MmrDescription property of the Entity MedManReport</summary>
		public virtual System.String MmrDescription
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrDescription, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDescription, value); }
		}

		/// <summary> The MmrDisabDays property of the Entity MedManReport</summary>
		public virtual Nullable<System.Int32> MmrDisabDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)MedManReportFieldIndex.MmrDisabDays, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDisabDays, value); }
		}

		/// <summary> The MmrDob property of the Entity MedManReport</summary>
		public virtual Nullable<System.DateTime> MmrDob
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MedManReportFieldIndex.MmrDob, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDob, value); }
		}

		/// <summary> The MmrDocDet property of the Entity MedManReport</summary>
		public virtual System.String MmrDocDet
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrDocDet, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDocDet, value); }
		}

		/// <summary> The MmrDocName property of the Entity MedManReport</summary>
		public virtual System.String MmrDocName
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrDocName, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDocName, value); }
		}

		/// <summary> The MmrDocReport property of the Entity MedManReport</summary>
		public virtual System.String MmrDocReport
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrDocReport, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrDocReport, value); }
		}

		/// <summary> The MmrFar property of the Entity MedManReport</summary>
		public virtual Nullable<System.Boolean> MmrFar
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MedManReportFieldIndex.MmrFar, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrFar, value); }
		}

		/// <summary> The MmrFarText property of the Entity MedManReport</summary>
		public virtual System.String MmrFarText
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrFarText, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrFarText, value); }
		}

		/// <summary> The MmrFirstName property of the Entity MedManReport</summary>
		public virtual System.String MmrFirstName
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrFirstName, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrFirstName, value); }
		}

		/// <summary> The MmrHospital property of the Entity MedManReport</summary>
		public virtual Nullable<System.Boolean> MmrHospital
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MedManReportFieldIndex.MmrHospital, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrHospital, value); }
		}

		/// <summary> The MmrHospitalDet property of the Entity MedManReport</summary>
		public virtual System.String MmrHospitalDet
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrHospitalDet, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrHospitalDet, value); }
		}

		/// <summary> The MmrId property of the Entity MedManReport</summary>
		public virtual System.String MmrId
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrId, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrId, value); }
		}

		/// <summary> The MmrLastName property of the Entity MedManReport</summary>
		public virtual System.String MmrLastName
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrLastName, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrLastName, value); }
		}

		/// <summary> The MmrLimits property of the Entity MedManReport</summary>
		public virtual System.String MmrLimits
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrLimits, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrLimits, value); }
		}

		/// <summary> The MmrMarStat property of the Entity MedManReport</summary>
		public virtual System.String MmrMarStat
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrMarStat, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrMarStat, value); }
		}

		/// <summary> The MmrMaster property of the Entity MedManReport</summary>
		public virtual System.String MmrMaster
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrMaster, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrMaster, value); }
		}

		/// <summary> The MmrNationality property of the Entity MedManReport</summary>
		public virtual System.String MmrNationality
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrNationality, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrNationality, value); }
		}

		/// <summary> The MmrNature property of the Entity MedManReport</summary>
		public virtual System.String MmrNature
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrNature, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrNature, value); }
		}

		/// <summary> The MmrNi property of the Entity MedManReport</summary>
		public virtual Nullable<System.Boolean> MmrNi
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MedManReportFieldIndex.MmrNi, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrNi, value); }
		}

		/// <summary> The MmrNiText property of the Entity MedManReport</summary>
		public virtual System.String MmrNiText
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrNiText, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrNiText, value); }
		}

		/// <summary> The MmrOccDate property of the Entity MedManReport</summary>
		public virtual Nullable<System.DateTime> MmrOccDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MedManReportFieldIndex.MmrOccDate, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrOccDate, value); }
		}

		/// <summary> The MmrPortSignOn property of the Entity MedManReport</summary>
		public virtual System.String MmrPortSignOn
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrPortSignOn, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrPortSignOn, value); }
		}

		/// <summary> The MmrRank property of the Entity MedManReport</summary>
		public virtual System.String MmrRank
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrRank, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrRank, value); }
		}

		/// <summary> The MmrRankName property of the Entity MedManReport</summary>
		public virtual System.String MmrRankName
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrRankName, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrRankName, value); }
		}

		/// <summary> The MmrRefNo property of the Entity MedManReport</summary>
		public virtual System.String MmrRefNo
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrRefNo, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrRefNo, value); }
		}

		/// <summary> The MmrRepDate property of the Entity MedManReport</summary>
		public virtual Nullable<System.DateTime> MmrRepDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MedManReportFieldIndex.MmrRepDate, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrRepDate, value); }
		}

		/// <summary> The MmrRestrDays property of the Entity MedManReport</summary>
		public virtual Nullable<System.Int32> MmrRestrDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)MedManReportFieldIndex.MmrRestrDays, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrRestrDays, value); }
		}

		/// <summary> The MmrSafOff property of the Entity MedManReport</summary>
		public virtual System.String MmrSafOff
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrSafOff, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrSafOff, value); }
		}

		/// <summary> The MmrSbnSin property of the Entity MedManReport</summary>
		public virtual System.String MmrSbnSin
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrSbnSin, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrSbnSin, value); }
		}

		/// <summary> The MmrSex property of the Entity MedManReport</summary>
		public virtual System.String MmrSex
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrSex, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrSex, value); }
		}

		/// <summary> The MmrStatus property of the Entity MedManReport</summary>
		public virtual System.String MmrStatus
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrStatus, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrStatus, value); }
		}

		/// <summary> The MmrType property of the Entity MedManReport</summary>
		public virtual System.String MmrType
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrType, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrType, value); }
		}

		/// <summary> The MmrUpdatedBy property of the Entity MedManReport</summary>
		public virtual System.String MmrUpdatedBy
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.MmrUpdatedBy, true); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrUpdatedBy, value); }
		}

		/// <summary> The MmrUpdatedOn property of the Entity MedManReport</summary>
		public virtual Nullable<System.DateTime> MmrUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MedManReportFieldIndex.MmrUpdatedOn, false); }
			set	{ SetValue((int)MedManReportFieldIndex.MmrUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity MedManReport</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MedManReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MedManReportFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity MedManReport</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MedManReportFieldIndex.VesId, true); }
			set	{ SetValue((int)MedManReportFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'MedManVisitEntity' which has to be handled as a collection, through property MedManVisits</summary>
		[TypeContainedAttribute(typeof(MedManVisitEntity))]
		public virtual EntityCollection<MedManVisitEntity> MedManVisits
		{
			get
			{
				// Created on first access, so reading MedManVisits never returns null.
				return this.GetOrCreateEntityCollection<MedManVisitEntity, MedManVisitEntityFactory>("MedManReport", true, false, ref _medManVisits);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association relation 'MedManReport'->'IncManClassification'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManClassificationEntity IncManClassification
		{
			get { return _incManClassification; }
			set
			{
				// While deserializing, the navigator is wired directly, without signalling the
				// other side or changing FK fields.
				if(this.IsDeserializing)
				{
					SetupSyncIncManClassification(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MedManReports", "IncManClassification", _incManClassification, true); 
				}
			}
		}


		/// <summary> Represents the navigator which is mapped onto the association relation 'MedManReport'->'IncManReport'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MedManReports", "IncManReport", _incManReport, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association relation 'MedManReportNature'->'IncManStatAnalNature'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManStatAnalEntity IncManStatAnalNature
		{
			get { return _incManStatAnalNature; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManStatAnalNature(value);
				}
				else
				{
					// The back-reference name here is MedManReportsNature, unlike the other
					// navigators, which use MedManReports.
					SetSingleRelatedEntityNavigator(value, "MedManReportsNature", "IncManStatAnalNature", _incManStatAnalNature, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association relation 'MedManReport'->'CrewPersonalDetailsTemp'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MedManReports", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}

		/// <summary> Determines which entity should be returned for this entity. For subs of this entity class, this can be ovrrided to support a type hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Determines if this entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
	    /// <summary> returns the datafactory to use for this Entity, it will return the datafactory for the most derived subclass the entity is part of.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity;
			}
		}
		#endregion
		/// <summary>Performs custom logic for when all initialization logic has completed. For framework use.</summary>
		protected override void OnInitialized()
		{ 
			base.OnInitialized();
			}
		
		#region Custom Code
		/// <summary>
		/// Navigator names as strings; they must match the case labels used in
		/// SetRelatedEntityProperty and GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
            public static readonly string IncManClassification = "IncManClassification";
            public static readonly string IncManReport = "IncManReport";
            public static readonly string IncManStatAnalNature = "IncManStatAnalNature";
            public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
            public static readonly string MedManVisits = "MedManVisits";
		}

#pragma warning disable 0067 
        // ReSharper disable once EventNeverSubscribedTo.Global
		public event EventHandler ValidationChanged;


		private bool _isValid;
		/// <summary>
		/// Empty unless rules are added elsewhere; with no rules, validity depends only on errors
		/// already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only on an actual change of state, so repeated
				// validations with the same outcome stay silent.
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
		/// Runs every registered rule and records each non-empty message as a field error keyed by
		/// the rule's key. Rules returning null or empty add nothing and clear no earlier error, so
		/// validity is taken from the whole error dictionary, not only from this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
                    SetEntityFieldError(rule.Key, result, false);
				    OnPropertyChanged(rule.Key);
				}
			}
			// Valid only when no field errors exist at all, including errors set through
			// SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		} 

		/// <summary>
		/// Stamps every field whose name ends in CreatedBy or CreatedOn (new records only) and
		/// UpdatedBy or UpdatedOn (every save), matching by name suffix; of the fields listed here,
		/// only MmrUpdatedBy and MmrUpdatedOn match. Times use DateTime.Now, the server's local
		/// time.
		/// </summary>
		private void SetAuditFields()
		{
			//Obtain UserId from ContainerService
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
                        // A null user id leaves the by-field as it was instead of clearing it; the
                        // current user is fetched again for each matching field.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook, run in this order: stamp audit fields, then validate, then assign a key to
		/// new records; because stamping comes first, audit values are already set when validation
		/// runs, and a failed validation throws before any key is generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips all audit stamping, so UpdatedBy and UpdatedOn keep
			// whatever the caller set.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Any recorded field error aborts the save by throwing ORMEntityValidationException,
			// whose message lists every error on its own line after the fixed lead text.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorPair in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errorPair.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}
			if (this.IsNew)
			{
				// Key generation is limited to a single-column string primary key that is still
				// null; composite or non-string keys, and keys already set by the caller, are left
				// untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
                        //Obtain Id from ContainerService if the primary key type is string
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it does not, the key stays null and the save
							// goes on with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers attach an error to a field by hand; the next ValidateThis then fails and
		/// blocks the save until that error is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion


    }
}
