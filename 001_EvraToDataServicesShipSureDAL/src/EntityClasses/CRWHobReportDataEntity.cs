using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWHobReportData'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CRWHobReportDataEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWHobReportDataCommentEntity> _cRWHobReportDataComments;
		private CrewRankCategoryEntity _crewRankCategory;
		private CrewServiceStatusEntity _crewServiceStatu;
		private CrwHobReportEntity _crwHobReport;
		private CRWHobReportDataCrewStatusEntity _cRWHobReportDataCrewStatu;
		private CRWHobReportDataReportStatusEntity _cRWHobReportDataReportStatu;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		
		static CRWHobReportDataEntity()
		{
			// The static constructor fills the property tables once for each AppDomain, before any
			// instance or static accessor uses them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportDataEntity"/> class.
		/// </summary>
		public CRWHobReportDataEntity():base("CRWHobReportDataEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportDataEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWHobReportDataEntity(IEntityFields2 fields):base("CRWHobReportDataEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportDataEntity"/> class with a custom validator.
		/// </summary>
		/// <param name="validator">The custom validator object for this CRWHobReportDataEntity</param>
		public CRWHobReportDataEntity(IValidator validator):base("CRWHobReportDataEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportDataEntity"/> class.
		/// </summary>
		/// <param name="hrdId">PK value for CRWHobReportData which data should be fetched into this CRWHobReportData object</param>
		public CRWHobReportDataEntity(System.String hrdId):base("CRWHobReportDataEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key puts the entity's fields in place but fetches nothing. Loading is
			// still left to the adapter.
			this.HrdId = hrdId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CRWHobReportDataEntity"/> class with a custom validator.
		/// </summary>
		/// <param name="hrdId">PK value for CRWHobReportData which data should be fetched into this CRWHobReportData object</param>
		/// <param name="validator">The custom validator object for this CRWHobReportDataEntity</param>
		public CRWHobReportDataEntity(System.String hrdId, IValidator validator):base("CRWHobReportDataEntity")
		{
			InitClassEmpty(validator, null);
			this.HrdId = hrdId;
		}
		
		/// <summary>
		/// Protected constructor, for (de)serialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWHobReportDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this deserialization path, so the rules dictionary
			// is created here to keep ValidateThis working on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not in the SerializationInfo, so
			// they are neither read back nor wired up here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._cRWHobReportDataComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWHobReportDataCommentEntity>)info.GetValue("_cRWHobReportDataComments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWHobReportDataCommentEntity>));
				this._crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(this._crewRankCategory!=null)
				{
					// Each related entity restored here gets its AfterSave handler attached again,
					// because event subscriptions are not carried through serialization.
					this._crewRankCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewServiceStatu = (CrewServiceStatusEntity)info.GetValue("_crewServiceStatu", typeof(CrewServiceStatusEntity));
				if(this._crewServiceStatu!=null)
				{
					this._crewServiceStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crwHobReport = (CrwHobReportEntity)info.GetValue("_crwHobReport", typeof(CrwHobReportEntity));
				if(this._crwHobReport!=null)
				{
					this._crwHobReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._cRWHobReportDataCrewStatu = (CRWHobReportDataCrewStatusEntity)info.GetValue("_cRWHobReportDataCrewStatu", typeof(CRWHobReportDataCrewStatusEntity));
				if(this._cRWHobReportDataCrewStatu!=null)
				{
					this._cRWHobReportDataCrewStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._cRWHobReportDataReportStatu = (CRWHobReportDataReportStatusEntity)info.GetValue("_cRWHobReportDataReportStatu", typeof(CRWHobReportDataReportStatusEntity));
				if(this._cRWHobReportDataReportStatu!=null)
				{
					this._cRWHobReportDataReportStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// The fixup runs only after every related member has been restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		

		/// <summary>This function sets up the change notifier mechanism after the specified field has changed and its value is stored. </summary>
		/// <param name="fieldIndex">FieldIndex of the field which is going to change.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing one of these foreign key fields detaches the matching related entity
			// without clearing the foreign key, so the new value stays. Changes to other fields go
			// to the base class.
			switch((CRWHobReportDataFieldIndex)fieldIndex)
			{
				case CRWHobReportDataFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case CRWHobReportDataFieldIndex.CssId:
					DesetupSyncCrewServiceStatu(true, false);
					break;
				case CRWHobReportDataFieldIndex.HcsId:
					DesetupSyncCRWHobReportDataCrewStatu(true, false);
					break;
				case CRWHobReportDataFieldIndex.HdsId:
					DesetupSyncCRWHobReportDataReportStatu(true, false);
					break;
				case CRWHobReportDataFieldIndex.HrpId:
					DesetupSyncCrwHobReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Gets the custom property hashtable per field (which in its turn is a hashtable, with the key the custom property name and the value the custom property value)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary, so looking up any field name listed
			// below never fails for a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwDob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwForeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwGender", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwMiddleNames", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrdOnSigner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary>
		/// Removes the sync logic for member _crewRankCategory
		/// </summary>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "CRWHobReportDatas", resetFKFields, new int[] { (int)CRWHobReportDataFieldIndex.CcaId } );
			_crewRankCategory = null;
		}

		/// <summary> setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns at once, so there is no detach and
			// reattach and no change notifications.
			if(_crewRankCategory==relatedEntity)
			{
				return;
			}
			// The old entity is detached with its foreign key reset before the new one is
			// attached, so the key ends up taken from the new entity, or cleared when that entity
			// is null.
			DesetupSyncCrewRankCategory(true, true);
			_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from child entity CrewRankCategory.</summary>
		/// <param name="sender">The sender of the notification, which should be a CrewRankCategoryEntity instance.</param>
		/// <param name="e">PropertyChangedEventArgs instance. The PropertyName property of it is the name of the property which has changed.</param>
		private void OnCrewRankCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Removes the sync logic for member _crewServiceStatu
		/// </summary>
		private void DesetupSyncCrewServiceStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceStatu, new PropertyChangedEventHandler( OnCrewServiceStatuPropertyChanged ), "CrewServiceStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CrewServiceStatusEntityUsingCssIdStatic, true, signalRelatedEntity, "CRWHobReportDatas", resetFKFields, new int[] { (int)CRWHobReportDataFieldIndex.CssId } );
			_crewServiceStatu = null;
		}

		/// <summary> setups the sync logic for member _crewServiceStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceStatu(IEntityCore relatedEntity)
		{
			if(_crewServiceStatu==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceStatu(true, true);
			_crewServiceStatu = (CrewServiceStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceStatu, new PropertyChangedEventHandler( OnCrewServiceStatuPropertyChanged ), "CrewServiceStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CrewServiceStatusEntityUsingCssIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from child entity CrewServiceStatu.</summary>
		/// <param name="sender">The sender of the notification, which should be a CrewServiceStatusEntity instance.</param>
		/// <param name="e">PropertyChangedEventArgs instance. The PropertyName property of it is the name of the property which has changed.</param>
		private void OnCrewServiceStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Removes the sync logic for member _crwHobReport
		/// </summary>
		private void DesetupSyncCrwHobReport(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwHobReport, new PropertyChangedEventHandler( OnCrwHobReportPropertyChanged ), "CrwHobReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CrwHobReportEntityUsingHrpIdStatic, true, signalRelatedEntity, "CRWHobReportDatas", resetFKFields, new int[] { (int)CRWHobReportDataFieldIndex.HrpId } );
			_crwHobReport = null;
		}

		/// <summary> setups the sync logic for member _crwHobReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwHobReport(IEntityCore relatedEntity)
		{
			if(_crwHobReport==relatedEntity)
			{
				return;
			}
			DesetupSyncCrwHobReport(true, true);
			_crwHobReport = (CrwHobReportEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crwHobReport, new PropertyChangedEventHandler( OnCrwHobReportPropertyChanged ), "CrwHobReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CrwHobReportEntityUsingHrpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from child entity CrwHobReport.</summary>
		/// <param name="sender">The sender of the notification, which should be a CrwHobReportEntity instance.</param>
		/// <param name="e">PropertyChangedEventArgs instance. The PropertyName property of it is the name of the property which has changed.</param>
		private void OnCrwHobReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Removes the sync logic for member _cRWHobReportDataCrewStatu
		/// </summary>
		private void DesetupSyncCRWHobReportDataCrewStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWHobReportDataCrewStatu, new PropertyChangedEventHandler( OnCRWHobReportDataCrewStatuPropertyChanged ), "CRWHobReportDataCrewStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CRWHobReportDataCrewStatusEntityUsingHcsIdStatic, true, signalRelatedEntity, "CRWHobReportDatas", resetFKFields, new int[] { (int)CRWHobReportDataFieldIndex.HcsId } );
			_cRWHobReportDataCrewStatu = null;
		}

		/// <summary> setups the sync logic for member _cRWHobReportDataCrewStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWHobReportDataCrewStatu(IEntityCore relatedEntity)
		{
			if(_cRWHobReportDataCrewStatu==relatedEntity)
			{
				return;
			}
			DesetupSyncCRWHobReportDataCrewStatu(true, true);
			_cRWHobReportDataCrewStatu = (CRWHobReportDataCrewStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cRWHobReportDataCrewStatu, new PropertyChangedEventHandler( OnCRWHobReportDataCrewStatuPropertyChanged ), "CRWHobReportDataCrewStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CRWHobReportDataCrewStatusEntityUsingHcsIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from child entity CRWHobReportDataCrewStatu.</summary>
		/// <param name="sender">The sender of the notification, which should be a CRWHobReportDataCrewStatusEntity instance.</param>
		/// <param name="e">PropertyChangedEventArgs instance. The PropertyName property of it is the name of the property which has changed.</param>
		private void OnCRWHobReportDataCrewStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Removes the sync logic for member _cRWHobReportDataReportStatu
		/// </summary>
		private void DesetupSyncCRWHobReportDataReportStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWHobReportDataReportStatu, new PropertyChangedEventHandler( OnCRWHobReportDataReportStatuPropertyChanged ), "CRWHobReportDataReportStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CRWHobReportDataReportStatusEntityUsingHdsIdStatic, true, signalRelatedEntity, "CRWHobReportDatas", resetFKFields, new int[] { (int)CRWHobReportDataFieldIndex.HdsId } );
			_cRWHobReportDataReportStatu = null;
		}

		/// <summary> setups the sync logic for member _cRWHobReportDataReportStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWHobReportDataReportStatu(IEntityCore relatedEntity)
		{
			if(_cRWHobReportDataReportStatu==relatedEntity)
			{
				return;
			}
			DesetupSyncCRWHobReportDataReportStatu(true, true);
			_cRWHobReportDataReportStatu = (CRWHobReportDataReportStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cRWHobReportDataReportStatu, new PropertyChangedEventHandler( OnCRWHobReportDataReportStatuPropertyChanged ), "CRWHobReportDataReportStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWHobReportDataRelations.CRWHobReportDataReportStatusEntityUsingHdsIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from child entity CRWHobReportDataReportStatu.</summary>
		/// <param name="sender">The sender of the notification, which should be a CRWHobReportDataReportStatusEntity instance.</param>
		/// <param name="e">PropertyChangedEventArgs instance. The PropertyName property of it is the name of the property which has changed.</param>
		private void OnCRWHobReportDataReportStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>checks for one-way relations for which no IPersistenceInfo objects can be produced so they're not in the DataSource.RelationsMap collection.</summary>
		/// <param name="propertyName">Name of property.</param>
		/// <returns>true if property with propertyName has a relation which isn't in the DataSource.RelationsMap collection, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsToCheck = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so for a null name the answer
					// comes from the base class alone.
					return (numberOfOneWayRelationsToCheck > 0) || (base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type CRWHobReportData which point to the entity with type 'fieldName'.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRankCategory":
					toReturn.Add(CRWHobReportDataEntity.Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "CrewServiceStatu":
					toReturn.Add(CRWHobReportDataEntity.Relations.CrewServiceStatusEntityUsingCssId);
					break;
				case "CrwHobReport":
					toReturn.Add(CRWHobReportDataEntity.Relations.CrwHobReportEntityUsingHrpId);
					break;
				case "CRWHobReportDataCrewStatu":
					toReturn.Add(CRWHobReportDataEntity.Relations.CRWHobReportDataCrewStatusEntityUsingHcsId);
					break;
				case "CRWHobReportDataReportStatu":
					toReturn.Add(CRWHobReportDataEntity.Relations.CRWHobReportDataReportStatusEntityUsingHdsId);
					break;
				case "CRWHobReportDataComments":
					toReturn.Add(CRWHobReportDataEntity.Relations.CRWHobReportDataCommentEntityUsingHrdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				case "CrewRankCategory":
					this.CrewRankCategory = (CrewRankCategoryEntity)relatedEntity;
					break;
				case "CrewServiceStatu":
					this.CrewServiceStatu = (CrewServiceStatusEntity)relatedEntity;
					break;
				case "CrwHobReport":
					this.CrwHobReport = (CrwHobReportEntity)relatedEntity;
					break;
				case "CRWHobReportDataCrewStatu":
					this.CRWHobReportDataCrewStatu = (CRWHobReportDataCrewStatusEntity)relatedEntity;
					break;
				case "CRWHobReportDataReportStatu":
					this.CRWHobReportDataReportStatu = (CRWHobReportDataReportStatusEntity)relatedEntity;
					break;
				case "CRWHobReportDataComments":
					this.CRWHobReportDataComments.Add((CRWHobReportDataCommentEntity)relatedEntity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "CrewServiceStatu":
					SetupSyncCrewServiceStatu(relatedEntity);
					break;
				case "CrwHobReport":
					SetupSyncCrwHobReport(relatedEntity);
					break;
				case "CRWHobReportDataCrewStatu":
					SetupSyncCRWHobReportDataCrewStatu(relatedEntity);
					break;
				case "CRWHobReportDataReportStatu":
					SetupSyncCRWHobReportDataReportStatu(relatedEntity);
					break;
				case "CRWHobReportDataComments":
					this.CRWHobReportDataComments.Add((CRWHobReportDataCommentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. If the field is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRankCategory":
					// Here the related side is not told of the removal, since the removal normally
					// starts there, and the foreign key field is reset.
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "CrewServiceStatu":
					DesetupSyncCrewServiceStatu(false, true);
					break;
				case "CrwHobReport":
					DesetupSyncCrwHobReport(false, true);
					break;
				case "CRWHobReportDataCrewStatu":
					DesetupSyncCRWHobReportDataCrewStatu(false, true);
					break;
				case "CRWHobReportDataReportStatu":
					DesetupSyncCRWHobReportDataReportStatu(false, true);
					break;
				case "CRWHobReportDataComments":
					this.PerformRelatedEntityRemoval(this.CRWHobReportDataComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the related entities which depend on this entity and have to be persisted after it.</summary>
		/// <returns>List of IEntity2 instances which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is returned here, so the comments are not saved automatically after this
			// entity by this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the related entities this entity depends on and which have to be persisted before it.</summary>
		/// <returns>List of IEntity2 instances which this entity is depending on and which have to be serialized before this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These many-to-one targets must be saved before this entity, since their keys fill
			// CcaId, CssId, HrpId, HcsId and HdsId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRankCategory!=null)
			{
				toReturn.Add(_crewRankCategory);
			}
			if(_crewServiceStatu!=null)
			{
				toReturn.Add(_crewServiceStatu);
			}
			if(_crwHobReport!=null)
			{
				toReturn.Add(_crwHobReport);
			}
			if(_cRWHobReportDataCrewStatu!=null)
			{
				toReturn.Add(_cRWHobReportDataCrewStatu);
			}
			if(_cRWHobReportDataReportStatu!=null)
			{
				toReturn.Add(_cRWHobReportDataReportStatu);
			}
			return toReturn;
		}

		/// <summary>Gets the collections in use by this entity which contain entities for this entity</summary>
		/// <returns>List with found EntityCollections.</returns>
		/// <remarks>Used by Clone Method</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWHobReportDataComments);
			return toReturn;
		}

		#region Custom Serialization
		/// <summary>
		/// Method used by the runtime when serializing this object
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty comments collection is written as null, so after deserialization it is
				// recreated lazily by the CRWHobReportDataComments getter.
				info.AddValue("_cRWHobReportDataComments", ((_cRWHobReportDataComments!=null) && (_cRWHobReportDataComments.Count>0) && !this.MarkedForDeletion)?_cRWHobReportDataComments:null);
				// A related entity of an entity marked for deletion is not serialized, so that
				// graph does not travel with the deleted entity.
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_crewServiceStatu", (!this.MarkedForDeletion?_crewServiceStatu:null));
				info.AddValue("_crwHobReport", (!this.MarkedForDeletion?_crwHobReport:null));
				info.AddValue("_cRWHobReportDataCrewStatu", (!this.MarkedForDeletion?_cRWHobReportDataCrewStatu:null));
				info.AddValue("_cRWHobReportDataReportStatu", (!this.MarkedForDeletion?_cRWHobReportDataReportStatu:null));
			}
			
			// The base data is written last, after the related members, but only for the non-fast
			// path do those members appear at all.
			base.GetObjectData(info, context);
		}
		#endregion


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWHobReportDataRelations().GetAllRelations();
		}


		/// <summary>Returns an <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance which will contain a predicate expression and relations which together will form a filter to find related entities of type CRWHobReportDataCommentEntity using the member variables set on this instance. Related entities found in this IRelationPredicateBucket instance are directly related to this instance.</summary>
		/// <returns>A fully filled <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDataComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the HrdId currently held, so it matches nothing useful
			// until a key has been assigned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataCommentFields.HrdId, null, ComparisonOperator.Equal, this.HrdId));
			
			return bucket;
		}


		/// <summary>Returns an <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance which will contain a predicate expression and relations which together will form a filter to find related entities of type CrewRankCategoryEntity using the member variables set on this instance. Related entities found in this IRelationPredicateBucket instance are directly related to this instance.</summary>
		/// <returns>A fully filled <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			
			return bucket;
		}


		/// <summary>Returns an <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance which will contain a predicate expression and relations which together will form a filter to find related entities of type CrewServiceStatusEntity using the member variables set on this instance. Related entities found in this IRelationPredicateBucket instance are directly related to this instance.</summary>
		/// <returns>A fully filled <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceStatusFields.CssId, null, ComparisonOperator.Equal, this.CssId));
			
			return bucket;
		}


		/// <summary>Returns an <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance which will contain a predicate expression and relations which together will form a filter to find related entities of type CrwHobReportEntity using the member variables set on this instance. Related entities found in this IRelationPredicateBucket instance are directly related to this instance.</summary>
		/// <returns>A fully filled <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwHobReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.HrpId, null, ComparisonOperator.Equal, this.HrpId));
			
			return bucket;
		}


		/// <summary>Returns an <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance which will contain a predicate expression and relations which together will form a filter to find related entities of type CRWHobReportDataCrewStatusEntity using the member variables set on this instance. Related entities found in this IRelationPredicateBucket instance are directly related to this instance.</summary>
		/// <returns>A fully filled <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDataCrewStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataCrewStatusFields.HcsId, null, ComparisonOperator.Equal, this.HcsId));
			
			return bucket;
		}


		/// <summary>Returns an <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance which will contain a predicate expression and relations which together will form a filter to find related entities of type CRWHobReportDataReportStatusEntity using the member variables set on this instance. Related entities found in this IRelationPredicateBucket instance are directly related to this instance.</summary>
		/// <returns>A fully filled <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket"/> instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDataReportStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataReportStatusFields.HdsId, null, ComparisonOperator.Equal, this.HdsId));
			
			return bucket;
		}
	
		#region Custom Entity code

		/// <summary>
		/// Creates the Entity Factory for this entity to create an entity of the type 'CRWHobReportData'.
		/// </summary>
		/// <remarks>Only useful for entity inheritance</remarks>
		/// <returns>The entity factory to use to create new entities of this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportDataEntityFactory));
		}

		/// <summary>
		/// Adds the member collections to the collections queue (base and this type) used with the prefetch path system
		/// </summary>
		/// <param name="collectionsQueue">The collections queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, with the
			// base collections first and then this type's.
			collectionsQueue.Enqueue(_cRWHobReportDataComments);
		}

		/// <summary>
		/// Gets the member collections from the collections queue (base and this type) used with the prefetch path system. It will reuse existing instances.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_cRWHobReportDataComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWHobReportDataCommentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Gets a value indicating whether this instance has populated member entity collections. Used in the AddToMemberEntityCollectionsQueue method, to see if these collections should be enqueued
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollection = false;
			// A comments collection that exists but is empty still counts as populated, so it is
			// enqueued for the prefetch path system.
			hasPopulatedCollection |= (_cRWHobReportDataComments != null);
			return hasPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the queue of member collections, which are needed for EntityFactory based creation of objects
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection. When it is false, null is
			// enqueued in its place so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWHobReportDataCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportDataCommentEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, which have been made addressable through properties of this instance</summary>
		/// <returns>Dictionary with the related data objects, keyed by property name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("CrewServiceStatu", _crewServiceStatu);
			toReturn.Add("CrwHobReport", _crwHobReport);
			toReturn.Add("CRWHobReportDataCrewStatu", _cRWHobReportDataCrewStatu);
			toReturn.Add("CRWHobReportDataReportStatu", _cRWHobReportDataReportStatu);
			toReturn.Add("CRWHobReportDataComments", _cRWHobReportDataComments);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so any injected members
			// are already set when that hook runs.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWHobReportDataEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh field set is created, which makes the entity
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets or sets the _crewRankCategory member</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get
			{
				return _crewRankCategory;
			}
			set 
			{ 
				// During deserialization the sync is wired directly, which skips the navigator
				// logic that would signal the other side and change the entity state.
				if(base.IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, adding this
					// entity to the related entity's CRWHobReportDatas collection or removing it.
					SetSingleRelatedEntityNavigator(value, "CRWHobReportDatas", "CrewRankCategory", _crewRankCategory, true);
				}
			}
		}

		/// <summary>Gets or sets the _crewServiceStatu member</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceStatusEntity CrewServiceStatu
		{
			get
			{
				return _crewServiceStatu;
			}
			set 
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCrewServiceStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWHobReportDatas", "CrewServiceStatu", _crewServiceStatu, true);
				}
			}
		}

		/// <summary>Gets or sets the _crwHobReport member</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrwHobReportEntity CrwHobReport
		{
			get
			{
				return _crwHobReport;
			}
			set 
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCrwHobReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWHobReportDatas", "CrwHobReport", _crwHobReport, true);
				}
			}
		}

		/// <summary>Gets or sets the _cRWHobReportDataCrewStatu member</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWHobReportDataCrewStatusEntity CRWHobReportDataCrewStatu
		{
			get
			{
				return _cRWHobReportDataCrewStatu;
			}
			set 
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCRWHobReportDataCrewStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWHobReportDatas", "CRWHobReportDataCrewStatu", _cRWHobReportDataCrewStatu, true);
				}
			}
		}

		/// <summary>Gets or sets the _cRWHobReportDataReportStatu member</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWHobReportDataReportStatusEntity CRWHobReportDataReportStatu
		{
			get
			{
				return _cRWHobReportDataReportStatu;
			}
			set 
			{ 
				if(base.IsDeserializing)
				{
					SetupSyncCRWHobReportDataReportStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWHobReportDatas", "CRWHobReportDataReportStatu", _cRWHobReportDataReportStatu, true);
				}
			}
		}

		/// <summary>Gets the related entities of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataCommentEntity', held in an internal collection. <br/><br/> At the <i>first</i> call of this property getter, a new instance of the collection object is created.</summary>
		[TypeContainedAttribute(typeof(CRWHobReportDataCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWHobReportDataCommentEntity> CRWHobReportDataComments
		{
			// The getter creates the collection on first access, so reading this property always
			// makes _cRWHobReportDataComments non-null.
			get { return GetOrCreateEntityCollection<CRWHobReportDataCommentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportDataCommentEntityFactory>("CRWHobReportData", true, false, ref _cRWHobReportDataComments);}
		}

		/// <summary> Gets the custom properties hashtable per type, which are read-only static properties which are available in generated code so developers can inject their own per-type properties </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region Custom IEntity2 Properties

		/// <summary>
		/// Gets the custom properties for this entity type.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CRWHobReportDataEntity.CustomProperties;} 
		}

		/// <summary>
		/// Gets the custom properties per field for this entity type. Represents a collection of dictionaries: one per field.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return CRWHobReportDataEntity.FieldsCustomProperties;} 
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string CrewRankCategory = "CrewRankCategory";
			public static readonly string CrewServiceStatu = "CrewServiceStatu";
			public static readonly string CrwHobReport = "CrwHobReport";
			public static readonly string CRWHobReportDataCrewStatu = "CRWHobReportDataCrewStatu";
			public static readonly string CRWHobReportDataReportStatu = "CRWHobReportDataReportStatu";
			public static readonly string CRWHobReportDataComments = "CRWHobReportDataComments";
		}

		#endregion

		#region Custom Persistence

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWHobReportDataComment'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDataComments { 
			// Index 0 is safe because GetRelationsForField adds exactly one relation for each of
			// these known names.
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWHobReportDataCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportDataCommentEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportDataComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataCommentEntity, 0, null, null, null, null, "CRWHobReportDataComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRankCategory'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory { 
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewServiceStatus'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceStatu { 
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceStatusEntity, 0, null, null, null, null, "CrewServiceStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrwHobReport'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwHobReport { 
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwHobReportEntityFactory))), (IEntityRelation)GetRelationsForField("CrwHobReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, 0, null, null, null, null, "CrwHobReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CRWHobReportDataCrewStatus'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDataCrewStatu { 
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportDataCrewStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportDataCrewStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataCrewStatusEntity, 0, null, null, null, null, "CRWHobReportDataCrewStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CRWHobReportDataReportStatus'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDataReportStatu { 
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportDataReportStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportDataReportStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataReportStatusEntity, 0, null, null, null, null, "CRWHobReportDataReportStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		#endregion

		#endregion

		/// <summary> The CcaId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CcaId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.CcaId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CcaId, value); }
		}

		/// <summary> The CrwDob property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CrwDob".<br/>
		/// Date/time (no time zone)<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> CrwDob
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportDataFieldIndex.CrwDob, false); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CrwDob, value); }
		}

		/// <summary> The CrwForeName property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CrwForeName".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String CrwForeName
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.CrwForeName, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CrwForeName, value); }
		}

		/// <summary> The CrwGender property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CrwGender".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String CrwGender
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.CrwGender, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CrwGender, value); }
		}

		/// <summary> The CrwId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CrwId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.CrwId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CrwId, value); }
		}

		/// <summary> The CrwMiddleNames property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CrwMiddleNames".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String CrwMiddleNames
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.CrwMiddleNames, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CrwMiddleNames, value); }
		}

		/// <summary> The CrwPid property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CrwPid".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String CrwPid
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.CrwPid, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CrwPid, value); }
		}

		/// <summary> The CrwSurname property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CrwSurname".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String CrwSurname
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.CrwSurname, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CrwSurname, value); }
		}

		/// <summary> The CssId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."CssId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String CssId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.CssId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.CssId, value); }
		}

		/// <summary> The HcsId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HcsId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String HcsId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.HcsId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HcsId, value); }
		}

		/// <summary> The HdsId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HdsId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String HdsId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.HdsId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HdsId, value); }
		}

		/// <summary> The HrdCancelled property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HrdCancelled".<br/>
		/// Bit<br/>
		/// </remarks>
		public virtual System.Boolean HrdCancelled
		{
			get { return (System.Boolean)GetValue((int)CRWHobReportDataFieldIndex.HrdCancelled, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HrdCancelled, value); }
		}

		/// <summary> The HrdCreatedBy property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HrdCreatedBy".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String HrdCreatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.HrdCreatedBy, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HrdCreatedBy, value); }
		}

		/// <summary> The HrdCreatedOn property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HrdCreatedOn".<br/>
		/// Date/time (no time zone)<br/>
		/// </remarks>
		public virtual System.DateTime HrdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWHobReportDataFieldIndex.HrdCreatedOn, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HrdCreatedOn, value); }
		}

		/// <summary> The HrdId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HrdId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String HrdId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.HrdId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HrdId, value); }
		}

		/// <summary> The HrdOnSigner property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HrdOnSigner".<br/>
		/// Bit<br/>
		/// </remarks>
		public virtual System.Boolean HrdOnSigner
		{
			get { return (System.Boolean)GetValue((int)CRWHobReportDataFieldIndex.HrdOnSigner, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HrdOnSigner, value); }
		}

		/// <summary> The HrdUpdatedBy property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HrdUpdatedBy".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String HrdUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.HrdUpdatedBy, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HrdUpdatedBy, value); }
		}

		/// <summary> The HrdUpdatedOn property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HrdUpdatedOn".<br/>
		/// Date/time (no time zone)<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> HrdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportDataFieldIndex.HrdUpdatedOn, false); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HrdUpdatedOn, value); }
		}

		/// <summary> The HrpId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."HrpId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String HrpId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.HrpId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.HrpId, value); }
		}

		/// <summary> The RnkDescription property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."RnkDescription".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String RnkDescription
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.RnkDescription, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.RnkDescription, value); }
		}

		/// <summary> The RnkId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."RnkId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.RnkId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."Rowguid".<br/>
		/// Unique identifier<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWHobReportDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetEndDate property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."SetEndDate".<br/>
		/// Date/time (no time zone)<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> SetEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportDataFieldIndex.SetEndDate, false); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.SetEndDate, value); }
		}

		/// <summary> The SetId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."SetId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.SetId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.SetId, value); }
		}

		/// <summary> The SetStartDate property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."SetStartDate".<br/>
		/// Date/time (no time zone)<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> SetStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWHobReportDataFieldIndex.SetStartDate, false); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.SetStartDate, value); }
		}

		/// <summary> The VesId property of the Entity CRWHobReportData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWHobReportData"."VesId".<br/>
		/// Character string (fixed-length)<br/>
		/// </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWHobReportDataFieldIndex.VesId, true); }
			set	{ SetValue((int)CRWHobReportDataFieldIndex.VesId, value); }
		}
		
		/// <summary>Indicates whether the concrete Entity subtype is in an inheritance hierarchy.</summary>
		/// <returns>Returns InheritanceHierarchyType.None.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates wheter the concrete Entity subtype is a subtype in an inheritance structure.</summary>
		/// <returns>Returns false.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWHobReportDataRelations	Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances or expect them to be cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWHobReportDataRelations(); }
		}

		/// <summary> Gets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// Returning early when the value is unchanged means ValidationChanged fires only
				// on a real transition between valid and invalid.
				if (_isValid == value) return;

				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>Gets the Entity Type of this Entity as an int.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity; }
		}

		/// <summary>Occurs after InitClassMembers</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
	
		}
		/// <summary>Occurs on Validation Changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>Returns whether the entity is valid</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and every failing rule records its message against
			// its own key. A rule that returns null or an empty string counts as passed.
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();

				if(string.IsNullOrEmpty(result))
					continue;

				// Errors are only added here and never cleared, so a field that failed on an
				// earlier call stays invalid until its error is removed elsewhere.
				this.SetEntityFieldError(rule.Key,result,false);

				OnPropertyChanged(rule.Key);
			}

			// Validity is judged from every stored field error, not just the ones from this pass,
			// so older errors also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Applies audit information
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once for each save, so ServiceLocator.Current must be
			// configured before any save, even when no audit field exists.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Later saves keep the
				// original creator and creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the creator field keeps its
						// existing value instead of being set to null.
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are written on every save, including the first, so a new row
				// starts with the updated values equal to the created values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the default automatic audit information will be addressed.
		/// Used for custom methods of entity updating which does not honour the overriden SetAuditFields methid.
		/// </summary>
		/// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> 	
		/// Method which will be called by the system right before the entity is going to be saved in the database. Can be used to check if the entity is dirty, and apply some handling, like for example auto updating fields etc.
		/// </summary>
		/// <remarks>This method is called by every save routine of the DataAccessAdapter especially before the IsDirty() routine is called.</remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules see the final CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. A failure throws before a primary key is
			// generated, so a rejected new entity keeps a null key.
			if (!ValidateThis())
			{
				var message = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(error.Value);
					}
				}

				// The message lists every field error collected so far, one per line, including
				// errors set earlier through SetRelatedEntityFieldError and not only those from
				// this validation pass.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);

			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// String, whose value is still null. Composite keys, non-string keys and keys already
			// set by the caller are left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							//Check if the identifier is of of a single string based ID which confirms to the EvraTo standard for identifiers. Other identifiers will be generated by the RDBMS/DB
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the Related Entity Field Error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this sets the error without checking its text, so an empty
			// message is still stored and counts toward the field errors.
			SetEntityFieldError(fieldname, result, false);

			// Raising the property change lets any bound view pick up the new error for this
			// field.
			OnPropertyChanged(fieldname);
		}
	}
}
