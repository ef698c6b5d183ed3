using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PRLClientContributionRateEntity
	{
		/// <summary>
		/// These strings must match the navigator names used in the switch statements and in
		/// GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName.</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name CrewRankCategory.</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
			/// <summary>Member name Currency.</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name Nationality.</summary>
			public static readonly string Nationality = "Nationality";
			/// <summary>Member name PRLAttributeLookup.</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
			/// <summary>Member name PRLClient.</summary>
			public static readonly string PRLClient = "PRLClient";
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets an empty table of its own. The key set must match the field names,
            // because FieldsCustomProperties is looked up by field name.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CcaId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CliId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CurId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("NatId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PalIdValueCategory", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrCancelled", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrContributionValue", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrFormula", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrIsProrata", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PcrUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			// Handlers are removed before the reference is cleared. Without that, the old parent
			// would keep raising events into this entity.
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLClientContributionRates", resetFKFields, new int[] { (int)PRLClientContributionRateFieldIndex.PsnId } );		
			_crewPayScaleItemName = null;
		}
		
		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Assigning the same parent again does nothing. This avoids unhooking and rehooking
			// it, and resetting the foreign key along the way.
			if(_crewPayScaleItemName==relatedEntity)
			{
				return;
			}		
			// The old parent is unlinked first, with its foreign key reset. The new parent's key
			// is then copied in by PerformSetupSyncRelatedEntity.
			DesetupSyncCrewPayScaleItemName(true, true);
			_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'CrewPayScaleItemNameEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the parent is tracked here. The handler exists so that it can be
			// subscribed and later removed.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _crewRankCategory</summary>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "PRLClientContributionRates", resetFKFields, new int[] { (int)PRLClientContributionRateFieldIndex.CcaId } );		
			_crewRankCategory = null;
		}
		
		/// <summary> setups the sync logic for member _crewRankCategory</summary>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			if(_crewRankCategory==relatedEntity)
			{
				return;
			}		
			// The same replacement order as for the pay scale item applies here: unlink the old
			// category, then link the new one.
			DesetupSyncCrewRankCategory(true, true);
			_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'CrewRankCategoryEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRankCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _currency</summary>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "PRLClientContributionRates", resetFKFields, new int[] { (int)PRLClientContributionRateFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary> setups the sync logic for member _currency</summary>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}		
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'CurrencyEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _nationality</summary>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "PRLClientContributionRates", resetFKFields, new int[] { (int)PRLClientContributionRateFieldIndex.NatId } );		
			_nationality = null;
		}
		
		/// <summary> setups the sync logic for member _nationality</summary>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality==relatedEntity)
			{
				return;
			}		
			DesetupSyncNationality(true, true);
			_nationality = (NationalityEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'NationalityEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _pRLAttributeLookup</summary>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.PRLAttributeLookupEntityUsingPalIdValueCategoryStatic, true, signalRelatedEntity, "PRLClientContributionRates", resetFKFields, new int[] { (int)PRLClientContributionRateFieldIndex.PalIdValueCategory } );		
			_pRLAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _pRLAttributeLookup</summary>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			if(_pRLAttributeLookup==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLAttributeLookup(true, true);
			_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.PRLAttributeLookupEntityUsingPalIdValueCategoryStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'PRLAttributeLookupEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _pRLClient</summary>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PRLClientContributionRates", resetFKFields, new int[] { (int)PRLClientContributionRateFieldIndex.CliId } );		
			_pRLClient = null;
		}
		
		/// <summary> setups the sync logic for member _pRLClient</summary>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			if(_pRLClient==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLClient(true, true);
			_pRLClient = (PRLClientEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientContributionRateRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'PRLClientEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLClientPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so partial-class code that
			// runs in that hook sees the injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLClientContributionRateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields first, then the validator, then the members. The
			// OnInitialized hooks run last, after the entity is complete.
			OnInitializing();
			// A null fields argument means a brand-new entity with freshly created fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}
	}
}
