using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Ppmmaker'.<br/><br/></summary>
	[Serializable]
	public class PpmmakerEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>	_catalogHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogHeaderEntity>	_entCatalogHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PartEntity>	_parts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>	_makerRelations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>	_makerRelations1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>	_pMSLibraryComponents;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>	_eNTPURCHPARTICULARs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>	_makerLinks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>	_vesInventories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>	_vesparticulars;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>	_vesparticularTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>	_vesselTankCargoCranes;
		private CountryEntity _country;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Statics
		/// <summary>Marks the maker record as active.</summary>
		public void ActivateMakerRecord()
		{
			this.CmpDeleted = false;
		}
		/// <summary>Marks the maker record as deleted.</summary>
		public void DeactivateMakerRecord()
		{
			this.CmpDeleted = true;
		}
		static PpmmakerEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> Dictionary to map a fieldname to the corresponding validation rule to execute. Used by Validate_FieldName calls.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary> CTor</summary>
		public PpmmakerEntity():base("PpmmakerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmmakerEntity(IEntityFields2 fields):base("PpmmakerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmmakerEntity</param>
		public PpmmakerEntity(IValidator validator):base("PpmmakerEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cmpId">PK value for Ppmmaker which data should be fetched into this Ppmmaker object</param>
		public PpmmakerEntity(System.String cmpId):base("PpmmakerEntity")
		{
			InitClassEmpty(null, null);
			this.CmpId = cmpId;
		}

		/// <summary> CTor</summary>
		/// <param name="cmpId">PK value for Ppmmaker which data should be fetched into this Ppmmaker object</param>
		/// <param name="validator">The custom validator object for this PpmmakerEntity</param>
		public PpmmakerEntity(System.String cmpId, IValidator validator):base("PpmmakerEntity")
		{
			InitClassEmpty(validator, null);
			this.CmpId = cmpId;
		}
				
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmmakerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>)info.GetValue("_catalogHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>));
				_entCatalogHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogHeaderEntity>)info.GetValue("_entCatalogHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogHeaderEntity>));
				_parts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PartEntity>)info.GetValue("_parts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PartEntity>));
				_makerRelations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>)info.GetValue("_makerRelations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>));
				_makerRelations1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>)info.GetValue("_makerRelations1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>));
				_pMSLibraryComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>)info.GetValue("_pMSLibraryComponents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>));
				_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				_makerLinks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)info.GetValue("_makerLinks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>));
				_vesInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>)info.GetValue("_vesInventories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>));
				_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				_vesparticularTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>)info.GetValue("_vesparticularTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>));
				_vesselTankCargoCranes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)info.GetValue("_vesselTankCargoCranes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>));
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmmakerRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmmakerRelations(); } }

		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 4.0 or higher versions</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in .NET 4.0 or higher versions</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets or sets the CmpAddr field. </summary>
		public virtual System.String CmpAddr
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpAddr, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpAddr, value); }
		}

		/// <summary> Gets or sets the CmpAuxcode field. </summary>
		public virtual System.String CmpAuxcode
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpAuxcode, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpAuxcode, value); }
		}

		/// <summary> Gets or sets the CmpDeleted field. </summary>
		public virtual System.Boolean CmpDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmmakerFieldIndex.CmpDeleted, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpDeleted, value); }
		}

		/// <summary> Gets or sets the CmpEmail field. </summary>
		public virtual System.String CmpEmail
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpEmail, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpEmail, value); }
		}

		/// <summary> Gets or sets the CmpFax field. </summary>
		public virtual System.String CmpFax
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpFax, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpFax, value); }
		}

		/// <summary> Gets or sets the CmpHeadOffice field. </summary>
		public virtual System.String CmpHeadOffice
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpHeadOffice, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpHeadOffice, value); }
		}

		/// <summary> Gets or sets the CmpId field. </summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpId, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpId, value); }
		}

		/// <summary> Gets or sets the CmpImoNumber field. </summary>
		public virtual System.String CmpImoNumber
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpImoNumber, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpImoNumber, value); }
		}

		/// <summary> Gets or sets the CmpIso9000 field. </summary>
		public virtual System.Byte CmpIso9000
		{
			get { return (System.Byte)GetValue((int)PpmmakerFieldIndex.CmpIso9000, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpIso9000, value); }
		}

		/// <summary> Gets or sets the CmpLocCode field. </summary>
		public virtual System.String CmpLocCode
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpLocCode, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpLocCode, value); }
		}

		/// <summary> Gets or sets the CmpLogoName field. </summary>
		public virtual System.String CmpLogoName
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpLogoName, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpLogoName, value); }
		}

		/// <summary> Gets or sets the CmpMobile field. </summary>
		public virtual System.String CmpMobile
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpMobile, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpMobile, value); }
		}

		/// <summary> Gets or sets the CmpName field. </summary>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpName, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpName, value); }
		}

		/// <summary> Gets or sets the CmpNote field. </summary>
		public virtual System.String CmpNote
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpNote, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpNote, value); }
		}

		/// <summary> Gets or sets the CmpPostCode field. </summary>
		public virtual System.String CmpPostCode
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpPostCode, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpPostCode, value); }
		}

		/// <summary> Gets or sets the CmpPreferredCom field. </summary>
		public virtual System.String CmpPreferredCom
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpPreferredCom, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpPreferredCom, value); }
		}

		/// <summary> Gets or sets the CmpRatingId field. </summary>
		public virtual System.String CmpRatingId
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpRatingId, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpRatingId, value); }
		}

		/// <summary> Gets or sets the CmpState field. </summary>
		public virtual System.String CmpState
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpState, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpState, value); }
		}

		/// <summary> Gets or sets the CmpTelephone field. </summary>
		public virtual System.String CmpTelephone
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpTelephone, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpTelephone, value); }
		}

		/// <summary> Gets or sets the CmpTelex field. </summary>
		public virtual System.String CmpTelex
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpTelex, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpTelex, value); }
		}

		/// <summary> Gets or sets the CmpTown field. </summary>
		public virtual System.String CmpTown
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpTown, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpTown, value); }
		}

		/// <summary> Gets or sets the CmpUpdatedBy field. </summary>
		public virtual System.String CmpUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpUpdatedBy, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpUpdatedBy, value); }
		}

		/// <summary> Gets or sets the CmpUpdatedOn field. </summary>
		public virtual System.DateTime CmpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmmakerFieldIndex.CmpUpdatedOn, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpUpdatedOn, value); }
		}

		/// <summary> Gets or sets the CmpWww field. </summary>
		public virtual System.String CmpWww
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CmpWww, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CmpWww, value); }
		}

		/// <summary> Gets or sets the CntId field. </summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)PpmmakerFieldIndex.CntId, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.CntId, value); }
		}

		/// <summary> Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmmakerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmmakerFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the collection of related entities of type 'CatalogHeaderEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(CatalogHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity> CatalogHeaders
		{
			get	{ return GetOrCreateEntityCollection<CatalogHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory>("Ppmmaker", true, false, ref _catalogHeaders); }
		}

		/// <summary> Gets the collection of related entities of type 'EntCatalogHeaderEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(EntCatalogHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogHeaderEntity> EntCatalogHeaders
		{
			get	{ return GetOrCreateEntityCollection<EntCatalogHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogHeaderEntityFactory>("Ppmmaker", true, false, ref _entCatalogHeaders); }
		}

		/// <summary> Gets the collection of related entities of type 'PartEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(PartEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PartEntity> Parts
		{
			get	{ return GetOrCreateEntityCollection<PartEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PartEntityFactory>("Ppmmaker", true, false, ref _parts); }
		}

		/// <summary> Gets the collection of related entities of type 'MakerRelationEntity' (1:n, as parent). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(MakerRelationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity> MakerRelations
		{
			get	{ return GetOrCreateEntityCollection<MakerRelationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerRelationEntityFactory>("Ppmmaker", true, false, ref _makerRelations); }
		}

		/// <summary> Gets the collection of related entities of type 'MakerRelationEntity' (1:n, as child). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(MakerRelationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity> MakerRelations1
		{
			get	{ return GetOrCreateEntityCollection<MakerRelationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerRelationEntityFactory>("Ppmmaker1", true, false, ref _makerRelations1); }
		}

		/// <summary> Gets the collection of related entities of type 'PMSLibraryComponentEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryComponentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity> PMSLibraryComponents
		{
			get	{ return GetOrCreateEntityCollection<PMSLibraryComponentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory>("Ppmmaker", true, false, ref _pMSLibraryComponents); }
		}

		/// <summary> Gets the collection of related entities of type 'ENTPURCHPARTICULAREntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs
		{
			get	{ return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("Ppmmaker", true, false, ref _eNTPURCHPARTICULARs); }
		}

		/// <summary> Gets the collection of related entities of type 'MakerLinkEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(MakerLinkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity> MakerLinks
		{
			get	{ return GetOrCreateEntityCollection<MakerLinkEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory>("Ppmmaker1", true, false, ref _makerLinks); }
		}

		/// <summary> Gets the collection of related entities of type 'VesInventoryEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(VesInventoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity> VesInventories
		{
			get	{ return GetOrCreateEntityCollection<VesInventoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEntityFactory>("Ppmmaker", true, false, ref _vesInventories); }
		}

		/// <summary> Gets the collection of related entities of type 'VesparticularEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars
		{
			get	{ return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("Ppmmaker", true, false, ref _vesparticulars); }
		}

		/// <summary> Gets the collection of related entities of type 'VesparticularTemplateEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(VesparticularTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity> VesparticularTemplates
		{
			get	{ return GetOrCreateEntityCollection<VesparticularTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory>("Ppmmaker", true, false, ref _vesparticularTemplates); }
		}

		/// <summary> Gets the collection of related entities of type 'VesselTankCargoCraneEntity' (1:n). It is created empty when not yet available.</summary>
		[TypeContainedAttribute(typeof(VesselTankCargoCraneEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> VesselTankCargoCranes
		{
			get	{ return GetOrCreateEntityCollection<VesselTankCargoCraneEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory>("Ppmmaker", true, false, ref _vesselTankCargoCranes); }
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get
			{
				return _country;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Ppmmaker", "Country", _country, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.EntityType of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity;}
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAddr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAuxcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpFax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpHeadOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpImoNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIso9000", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLocCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLogoName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpMobile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpNote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpPreferredCom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRatingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTelephone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTelex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpWww", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CatalogHeaders' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeaders
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntCatalogHeaders' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogHeaders
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogHeaderEntity, 0, null, null, null, null, "EntCatalogHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Parts' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathParts
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PartEntityFactory))), (IEntityRelation)GetRelationsForField("Parts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, 0, null, null, null, null, "Parts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MakerRelations' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMakerRelations
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerRelationEntityFactory))), (IEntityRelation)GetRelationsForField("MakerRelations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerRelationEntity, 0, null, null, null, null, "MakerRelations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MakerRelations1' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMakerRelations1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerRelationEntityFactory))), (IEntityRelation)GetRelationsForField("MakerRelations1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerRelationEntity, 0, null, null, null, null, "MakerRelations1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryComponents' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryComponents
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, 0, null, null, null, null, "PMSLibraryComponents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPURCHPARTICULARs' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULARs
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHPARTICULARs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULARs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MakerLinks' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMakerLinks
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory))), (IEntityRelation)GetRelationsForField("MakerLinks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, 0, null, null, null, null, "MakerLinks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInventories' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventories
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticulars' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticulars
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticulars")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesparticularTemplates' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticularTemplates
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("VesparticularTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularTemplateEntity, 0, null, null, null, null, "VesparticularTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselTankCargoCranes' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargoCranes
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTankCargoCranes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, 0, null, null, null, null, "VesselTankCargoCranes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Country' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Retrieves the relations for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the RelationCollection object with the relations of the entity 'Ppmmaker' for the field specified.</summary>
		/// <returns>RelationCollection with the relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName) {
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId); break;
				case "CatalogHeaders":
					toReturn.Add(Relations.CatalogHeaderEntityUsingCatMaker); break;
				case "EntCatalogHeaders":
					toReturn.Add(Relations.EntCatalogHeaderEntityUsingEchMaker); break;
				case "Parts":
					toReturn.Add(Relations.PartEntityUsingCmpId); break;
				case "MakerRelations":
					toReturn.Add(Relations.MakerRelationEntityUsingCmpParent); break;
				case "MakerRelations1":
					toReturn.Add(Relations.MakerRelationEntityUsingCmpChild); break;
				case "PMSLibraryComponents":
					toReturn.Add(Relations.PMSLibraryComponentEntityUsingPtrManufacturerId); break;
				case "ENTPURCHPARTICULARs":
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingEppManufacturerId); break;
				case "MakerLinks":
					toReturn.Add(Relations.MakerLinkEntityUsingPpmmaker); break;
				case "VesInventories":
					toReturn.Add(Relations.VesInventoryEntityUsingCmpId); break;
				case "Vesparticulars":
					toReturn.Add(Relations.VesparticularEntityUsingPtrManufacturerId); break;
				case "VesparticularTemplates":
					toReturn.Add(Relations.VesparticularTemplateEntityUsingPtrManufacturerId); break;
				case "VesselTankCargoCranes":
					toReturn.Add(Relations.VesselTankCargoCraneEntityUsingCmpId); break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>CheckOneWayRelations() override. See for more info the override of this method, present in EntityBase.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int setCount=0;
			switch(propertyName)
			{
				case null:
					return (setCount > 0) ? true : base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CatalogHeaders":
					this.CatalogHeaders.Add((CatalogHeaderEntity)entity);
					break;
				case "EntCatalogHeaders":
					this.EntCatalogHeaders.Add((EntCatalogHeaderEntity)entity);
					break;
				case "Parts":
					this.Parts.Add((PartEntity)entity);
					break;
				case "MakerRelations":
					this.MakerRelations.Add((MakerRelationEntity)entity);
					break;
				case "MakerRelations1":
					this.MakerRelations1.Add((MakerRelationEntity)entity);
					break;
				case "PMSLibraryComponents":
					this.PMSLibraryComponents.Add((PMSLibraryComponentEntity)entity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)entity);
					break;
				case "MakerLinks":
					this.MakerLinks.Add((MakerLinkEntity)entity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)entity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)entity);
					break;
				case "VesparticularTemplates":
					this.VesparticularTemplates.Add((VesparticularTemplateEntity)entity);
					break;
				case "VesselTankCargoCranes":
					this.VesselTankCargoCranes.Add((VesselTankCargoCraneEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Desyncs the related entity when the FK field with the given index changes.</summary>
		/// <param name="fieldIndex">Index of the FK field that changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmmakerFieldIndex)fieldIndex)
			{
				case PpmmakerFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used by the DataAccessAdapter for refetching entities</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all IEntity objects which have a PK which is also an FK in this entity and with that, a 1:1 relation with this entity. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CatalogHeaders);
			toReturn.Add(this.EntCatalogHeaders);
			toReturn.Add(this.Parts);
			toReturn.Add(this.MakerRelations);
			toReturn.Add(this.MakerRelations1);
			toReturn.Add(this.PMSLibraryComponents);
			toReturn.Add(this.ENTPURCHPARTICULARs);
			toReturn.Add(this.MakerLinks);
			toReturn.Add(this.VesInventories);
			toReturn.Add(this.Vesparticulars);
			toReturn.Add(this.VesparticularTemplates);
			toReturn.Add(this.VesselTankCargoCranes);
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
				info.AddValue("_catalogHeaders", ((_catalogHeaders!=null) && (_catalogHeaders.Count>0) && !this.MarkedForDeletion)?_catalogHeaders:null);
				info.AddValue("_entCatalogHeaders", ((_entCatalogHeaders!=null) && (_entCatalogHeaders.Count>0) && !this.MarkedForDeletion)?_entCatalogHeaders:null);
				info.AddValue("_parts", ((_parts!=null) && (_parts.Count>0) && !this.MarkedForDeletion)?_parts:null);
				info.AddValue("_makerRelations", ((_makerRelations!=null) && (_makerRelations.Count>0) && !this.MarkedForDeletion)?_makerRelations:null);
				info.AddValue("_makerRelations1", ((_makerRelations1!=null) && (_makerRelations1.Count>0) && !this.MarkedForDeletion)?_makerRelations1:null);
				info.AddValue("_pMSLibraryComponents", ((_pMSLibraryComponents!=null) && (_pMSLibraryComponents.Count>0) && !this.MarkedForDeletion)?_pMSLibraryComponents:null);
				info.AddValue("_eNTPURCHPARTICULARs", ((_eNTPURCHPARTICULARs!=null) && (_eNTPURCHPARTICULARs.Count>0) && !this.MarkedForDeletion)?_eNTPURCHPARTICULARs:null);
				info.AddValue("_makerLinks", ((_makerLinks!=null) && (_makerLinks.Count>0) && !this.MarkedForDeletion)?_makerLinks:null);
				info.AddValue("_vesInventories", ((_vesInventories!=null) && (_vesInventories.Count>0) && !this.MarkedForDeletion)?_vesInventories:null);
				info.AddValue("_vesparticulars", ((_vesparticulars!=null) && (_vesparticulars.Count>0) && !this.MarkedForDeletion)?_vesparticulars:null);
				info.AddValue("_vesparticularTemplates", ((_vesparticularTemplates!=null) && (_vesparticularTemplates.Count>0) && !this.MarkedForDeletion)?_vesparticularTemplates:null);
				info.AddValue("_vesselTankCargoCranes", ((_vesselTankCargoCranes!=null) && (_vesselTankCargoCranes.Count>0) && !this.MarkedForDeletion)?_vesselTankCargoCranes:null);
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmmakerEntity</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmmakerRelations().GetAllRelations();
		}

		/// <summary>Sets the related entity to the property or navigator of this entity pointed to by the passed in fieldName and with that it will set the relateEntity's primary key fields or foreign key field to the value(s) of this entity's pk or fk field(s) (fieldName is the name of the related entity's field)</summary>
		/// <param name="relatedEntity">The related entity to link to this entity.</param>
		/// <param name="fieldName">Name of the related entity's field, which points to this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CatalogHeaders":
					this.CatalogHeaders.Add((CatalogHeaderEntity)relatedEntity);
					break;
				case "EntCatalogHeaders":
					this.EntCatalogHeaders.Add((EntCatalogHeaderEntity)relatedEntity);
					break;
				case "Parts":
					this.Parts.Add((PartEntity)relatedEntity);
					break;
				case "MakerRelations":
					this.MakerRelations.Add((MakerRelationEntity)relatedEntity);
					break;
				case "MakerRelations1":
					this.MakerRelations1.Add((MakerRelationEntity)relatedEntity);
					break;
				case "PMSLibraryComponents":
					this.PMSLibraryComponents.Add((PMSLibraryComponentEntity)relatedEntity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				case "MakerLinks":
					this.MakerLinks.Add((MakerLinkEntity)relatedEntity);
					break;
				case "VesInventories":
					this.VesInventories.Add((VesInventoryEntity)relatedEntity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
					break;
				case "VesparticularTemplates":
					this.VesparticularTemplates.Add((VesparticularTemplateEntity)relatedEntity);
					break;
				case "VesselTankCargoCranes":
					this.VesselTankCargoCranes.Add((VesselTankCargoCraneEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity to the property or navigator of this entity pointed to by the passed in fieldName and with that it will unset the relateEntity's primary key fields or foreign key field to the value(s) of this entity's pk or fk field(s) (fieldName is the name of the related entity's field)</summary>
		/// <param name="relatedEntity">The related entity to unlink from this entity.</param>
		/// <param name="fieldName">Name of the related entity's field, which points to this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CatalogHeaders":
					base.PerformRelatedEntityRemoval(this.CatalogHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntCatalogHeaders":
					base.PerformRelatedEntityRemoval(this.EntCatalogHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Parts":
					base.PerformRelatedEntityRemoval(this.Parts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MakerRelations":
					base.PerformRelatedEntityRemoval(this.MakerRelations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MakerRelations1":
					base.PerformRelatedEntityRemoval(this.MakerRelations1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryComponents":
					base.PerformRelatedEntityRemoval(this.PMSLibraryComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHPARTICULARs":
					base.PerformRelatedEntityRemoval(this.ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MakerLinks":
					base.PerformRelatedEntityRemoval(this.MakerLinks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventories":
					base.PerformRelatedEntityRemoval(this.VesInventories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticulars":
					base.PerformRelatedEntityRemoval(this.Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesparticularTemplates":
					base.PerformRelatedEntityRemoval(this.VesparticularTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankCargoCranes":
					base.PerformRelatedEntityRemoval(this.VesselTankCargoCranes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogHeaderFields.CatMaker, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchMaker, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoParts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PartFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMakerRelations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MakerRelationFields.CmpParent, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMakerRelations1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MakerRelationFields.CmpChild, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryComponents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryComponentFields.PtrManufacturerId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.EppManufacturerId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMakerLinks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MakerLinkFields.Ppmmaker, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticulars()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrManufacturerId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticularTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularTemplateFields.PtrManufacturerId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoCranes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankCargoCraneFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, for usage in a bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmmakerEntityFactory));
		}

#if !CF
		/// <summary> Adds the member collections to the collections queue (m_collectionsQueue) for deserialization</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_catalogHeaders);
			collectionsQueue.Enqueue(_entCatalogHeaders);
			collectionsQueue.Enqueue(_parts);
			collectionsQueue.Enqueue(_makerRelations);
			collectionsQueue.Enqueue(_makerRelations1);
			collectionsQueue.Enqueue(_pMSLibraryComponents);
			collectionsQueue.Enqueue(_eNTPURCHPARTICULARs);
			collectionsQueue.Enqueue(_makerLinks);
			collectionsQueue.Enqueue(_vesInventories);
			collectionsQueue.Enqueue(_vesparticulars);
			collectionsQueue.Enqueue(_vesparticularTemplates);
			collectionsQueue.Enqueue(_vesselTankCargoCranes);
		}

		/// <summary> Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_catalogHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>)collectionsQueue.Dequeue();
			_entCatalogHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogHeaderEntity>)collectionsQueue.Dequeue();
			_parts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PartEntity>)collectionsQueue.Dequeue();
			_makerRelations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>)collectionsQueue.Dequeue();
			_makerRelations1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>)collectionsQueue.Dequeue();
			_pMSLibraryComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>)collectionsQueue.Dequeue();
			_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
			_makerLinks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)collectionsQueue.Dequeue();
			_vesInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>)collectionsQueue.Dequeue();
			_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			_vesparticularTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>)collectionsQueue.Dequeue();
			_vesselTankCargoCranes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this instance has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._catalogHeaders != null);
			toReturn |= (this._entCatalogHeaders != null);
			toReturn |= (this._parts != null);
			toReturn |= (this._makerRelations != null);
			toReturn |= (this._makerRelations1 != null);
			toReturn |= (this._pMSLibraryComponents != null);
			toReturn |= (this._eNTPURCHPARTICULARs != null);
			toReturn |= (this._makerLinks != null);
			toReturn |= (this._vesInventories != null);
			toReturn |= (this._vesparticulars != null);
			toReturn |= (this._vesparticularTemplates != null);
			toReturn |= (this._vesselTankCargoCranes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populates the provided collections queue with new empty collections (which aren't dirty I.e. they're addressable collections)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Per member collection, whether an empty collection has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerRelationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerRelationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))) : null);
		}

		/// <summary>Gets a Dictionary with the relatedentities which are already read and are stored inside the member variables of this Entity. The key of the dictionary is the fieldname
		/// of the Property which represents the related entity and the value is the value of the member variable.</summary>
		/// <returns>Dictionary with fieldname as key and the related entity as value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CatalogHeaders", _catalogHeaders);
			toReturn.Add("EntCatalogHeaders", _entCatalogHeaders);
			toReturn.Add("Parts", _parts);
			toReturn.Add("MakerRelations", _makerRelations);
			toReturn.Add("MakerRelations1", _makerRelations1);
			toReturn.Add("PMSLibraryComponents", _pMSLibraryComponents);
			toReturn.Add("ENTPURCHPARTICULARs", _eNTPURCHPARTICULARs);
			toReturn.Add("MakerLinks", _makerLinks);
			toReturn.Add("VesInventories", _vesInventories);
			toReturn.Add("Vesparticulars", _vesparticulars);
			toReturn.Add("VesparticularTemplates", _vesparticularTemplates);
			toReturn.Add("VesselTankCargoCranes", _vesselTankCargoCranes);
			return toReturn;
		}
#endif
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmmakerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">if set to true it will signal the related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmmakerRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "Ppmmaker", resetFKFields, new int[] { (int)PpmmakerFieldIndex.CntId } );
			_country = null;
		}
		
		/// <summary> Setup the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country!=relatedEntity)
			{
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmmakerRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications of the related Country entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments object</param>
		private void OnCountryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Called when initialize is complete</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Triggered when Valdation flag changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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

		/// <summary>Calls the Validation rules functions for each field and reports errors.</summary>
		/// <returns>True if all the rules pass or else false.</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string,Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		#region Audit fields
		/// <summary>
		/// Automatically updates the _UpdatedOn and _UpdatedBy/_CreatedOn and _CreatedBy fields
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>If true _CreatedOn/By and _UpdatedOn/By are not set when created or updated.</summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// Called before the entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var completeErrorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						completeErrorMessage.Append(Environment.NewLine);
						completeErrorMessage.Append(kvp.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + completeErrorMessage.ToString(), this);
			}

			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Member names inside this entity, enlisted for type checking at runtime</summary>
		public static class MemberNames
		{
			/// <summary>Country field name</summary>
			public static readonly string Country = "Country";
			/// <summary>CatalogHeaders collection field name</summary>
			public static readonly string CatalogHeaders = "CatalogHeaders";
			/// <summary>EntCatalogHeaders collection field name</summary>
			public static readonly string EntCatalogHeaders = "EntCatalogHeaders";
			/// <summary>Parts collection field name</summary>
			public static readonly string Parts = "Parts";
			/// <summary>MakerRelations collection field name</summary>
			public static readonly string MakerRelations = "MakerRelations";
			/// <summary>MakerRelations1 collection field name</summary>
			public static readonly string MakerRelations1 = "MakerRelations1";
			/// <summary>PMSLibraryComponents collection field name</summary>
			public static readonly string PMSLibraryComponents = "PMSLibraryComponents";
			/// <summary>ENTPURCHPARTICULARs collection field name</summary>
			public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
			/// <summary>MakerLinks collection field name</summary>
			public static readonly string MakerLinks = "MakerLinks";
			/// <summary>VesInventories collection field name</summary>
			public static readonly string VesInventories = "VesInventories";
			/// <summary>Vesparticulars collection field name</summary>
			public static readonly string Vesparticulars = "Vesparticulars";
			/// <summary>VesparticularTemplates collection field name</summary>
			public static readonly string VesparticularTemplates = "VesparticularTemplates";
			/// <summary>VesselTankCargoCranes collection field name</summary>
			public static readonly string VesselTankCargoCranes = "VesselTankCargoCranes";
		}
	}
}
