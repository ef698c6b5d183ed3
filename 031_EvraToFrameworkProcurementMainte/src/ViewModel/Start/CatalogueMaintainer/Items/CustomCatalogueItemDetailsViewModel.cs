/*
 * Exposes each field of a CatalogueItemDetails entity as a bindable property, reading and writing
 * straight through to the Entity held by the base wrapper. Every setter follows one sequence: a
 * partial Changing hook may rewrite the incoming value, the entity is updated and
 * AddConditionalIsDirty called only when the value differs from the stored one, a partial Changed
 * hook runs, and a property-changed notification is raised whenever an entity exists. Two
 * read-only flags are derived from EANNumber and DatId. A lazily built command copies the image
 * URL and a few part fields into a navigation parameter and asks the module navigation service to
 * open a spare-part image view. Cleanup drops that command before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Items
{
    public partial class CustomCatalogueItemDetailsViewModel : BaseEntityWrapper<CatalogueItemDetails>
    {
        #region Fields
        /// <summary>
        /// Backing store for ViewCatalogItemImageCommand. It stays null until the property is first
        /// read, and Cleanup sets it back to null.
        /// </summary>
        private RelayCommand _viewCatalogItemImageCommand;
        #endregion

        #region Properties  
        /// <summary>
        /// Template for every entity-backed property below: the getter reads Entity through a
        /// null-conditional, and the setter writes only when an entity is present. A new property
        /// must keep the same order of steps so that hooks, dirty marking and notification behave
        /// alike.
        /// </summary>
        public string CatalogueItemId
        {
            // With no entity this yields null rather than throwing, so a view bound before an
            // entity exists shows an empty field.
            get { return Entity?.CatalogueItemId; }

            set
            {
                // With no entity the assignment is silently dropped: nothing is stored, no hook
                // runs and no notification is raised.
                if (Entity != null)
                {
                    // The Changing hook receives the value by reference and may replace it before
                    // the comparison. For example, a hook that trims "  A1 " to "A1" while the
                    // entity already holds "A1" makes the next check see no change.
                    OnCatalogueItemIdChanging(ref value);
                    // object.Equals treats two nulls as equal and compares strings by content, so
                    // assigning the same text again neither writes to the entity nor marks
                    // anything dirty.
                    if (!object.Equals(Entity.CatalogueItemId, value))
                    {
                        Entity.CatalogueItemId = value;
                        // Runs only for a real change. AddConditionalIsDirty is called after the
                        // entity is updated, so anything it reads sees the new value.
                        AddConditionalIsDirty();
                        OnCatalogueItemIdChanged();
                    }

                    // Raised even when nothing changed. In the trimming example the view is told
                    // to re-read and shows "A1" instead of the untrimmed text the user typed.
                    RaisePropertyChanged(() => CatalogueItemId);
                }
            }
        }
        /// <summary>
        /// Same sequence as CatalogueItemId. The value is also copied into the navigation parameter
        /// as VesselInventoryName when the image command runs.
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }

            set
            {
                if (Entity != null)
                {
                    OnPartNameChanging(ref value);
                    if (!object.Equals(Entity.PartName, value))
                    {
                        Entity.PartName = value;
                        AddConditionalIsDirty();
                        OnPartNameChanged();
                    }

                    RaisePropertyChanged(() => PartName);
                }
            }
        }
        /// <summary>
        /// Same sequence as CatalogueItemId. The value is copied into the navigation parameter as
        /// MakerReferenceNumber.
        /// </summary>
        public string MakersRef
        {
            get { return Entity?.MakersRef; }

            set
            {
                if (Entity != null)
                {
                    OnMakersRefChanging(ref value);
                    if (!object.Equals(Entity.MakersRef, value))
                    {
                        Entity.MakersRef = value;
                        AddConditionalIsDirty();
                        OnMakersRefChanged();
                    }

                    RaisePropertyChanged(() => MakersRef);
                }
            }
        }
        public string UOM
        {
            get { return Entity?.UOM; }

            set
            {
                if (Entity != null)
                {
                    OnUOMChanging(ref value);
                    if (!object.Equals(Entity.UOM, value))
                    {
                        Entity.UOM = value;
                        AddConditionalIsDirty();
                        OnUOMChanged();
                    }

                    RaisePropertyChanged(() => UOM);
                }
            }
        }
        public string InternalRefNumber
        {
            get { return Entity?.InternalRefNumber; }

            set
            {
                if (Entity != null)
                {
                    OnInternalRefNumberChanging(ref value);
                    if (!object.Equals(Entity.InternalRefNumber, value))
                    {
                        Entity.InternalRefNumber = value;
                        AddConditionalIsDirty();
                        OnInternalRefNumberChanged();
                    }

                    RaisePropertyChanged(() => InternalRefNumber);
                }
            }
        }
        /// <summary>
        /// Same sequence as CatalogueItemId. The value is copied into the navigation parameter as
        /// DrawingPosition.
        /// </summary>
        public string DrawingPos
        {
            get { return Entity?.DrawingPos; }

            set
            {
                if (Entity != null)
                {
                    OnDrawingPosChanging(ref value);
                    if (!object.Equals(Entity.DrawingPos, value))
                    {
                        Entity.DrawingPos = value;
                        AddConditionalIsDirty();
                        OnDrawingPosChanged();
                    }

                    RaisePropertyChanged(() => DrawingPos);
                }
            }
        }
        /// <summary>
        /// Same sequence as CatalogueItemId. The value is copied into the navigation parameter
        /// under the same name, PlateSheetNumber.
        /// </summary>
        public string PlateSheetNumber
        {
            get { return Entity?.PlateSheetNumber; }

            set
            {
                if (Entity != null)
                {
                    OnPlateSheetNumberChanging(ref value);
                    if (!object.Equals(Entity.PlateSheetNumber, value))
                    {
                        Entity.PlateSheetNumber = value;
                        AddConditionalIsDirty();
                        OnPlateSheetNumberChanged();
                    }

                    RaisePropertyChanged(() => PlateSheetNumber);
                }
            }
        }
        /// <summary>
        /// Same sequence as CatalogueItemId. The property and hook names follow the entity member
        /// PartDiscription exactly, so a rename must change all three together.
        /// </summary>
        public string PartDiscription
        {
            get { return Entity?.PartDiscription; }

            set
            {
                if (Entity != null)
                {
                    OnPartDiscriptionChanging(ref value);
                    if (!object.Equals(Entity.PartDiscription, value))
                    {
                        Entity.PartDiscription = value;
                        AddConditionalIsDirty();
                        OnPartDiscriptionChanged();
                    }

                    RaisePropertyChanged(() => PartDiscription);
                }
            }
        }
        public string CertificateName
        {
            get { return Entity?.CertificateName; }

            set
            {
                if (Entity != null)
                {
                    OnCertificateNameChanging(ref value);
                    if (!object.Equals(Entity.CertificateName, value))
                    {
                        Entity.CertificateName = value;
                        AddConditionalIsDirty();
                        OnCertificateNameChanged();
                    }

                    RaisePropertyChanged(() => CertificateName);
                }
            }
        }
        /// <summary>
        /// Nullable flag. Because object.Equals separates null from false, switching a three-state
        /// control from false to null counts as a change and marks the item dirty.
        /// </summary>
        public Boolean? IsCertificateRequired
        {
            get { return Entity?.IsCertificateRequired; }

            set
            {
                if (Entity != null)
                {
                    OnIsCertificateRequiredChanging(ref value);
                    // Both sides are boxed bool? values. Null equals null, null differs from
                    // either bool value, and true and false compare by value.
                    if (!object.Equals(Entity.IsCertificateRequired, value))
                    {
                        Entity.IsCertificateRequired = value;
                        AddConditionalIsDirty();
                        OnIsCertificateRequiredChanged();
                    }

                    RaisePropertyChanged(() => IsCertificateRequired);
                }
            }
        }
        /// <summary>
        /// Nullable flag with the same null-versus-false rule as IsCertificateRequired.
        /// </summary>
        public Boolean? IsDangerousGoods
        {
            get { return Entity?.IsDangerousGoods; }

            set
            {
                if (Entity != null)
                {
                    OnIsDangerousGoodsChanging(ref value);
                    if (!object.Equals(Entity.IsDangerousGoods, value))
                    {
                        Entity.IsDangerousGoods = value;
                        AddConditionalIsDirty();
                        OnIsDangerousGoodsChanged();
                    }

                    RaisePropertyChanged(() => IsDangerousGoods);
                }
            }
        }
        public string DangerousGoodId
        {
            get { return Entity?.DangerousGoodId; }

            set
            {
                if (Entity != null)
                {
                    OnDangerousGoodIdChanging(ref value);
                    if (!object.Equals(Entity.DangerousGoodId, value))
                    {
                        Entity.DangerousGoodId = value;
                        AddConditionalIsDirty();
                        OnDangerousGoodIdChanged();
                    }

                    RaisePropertyChanged(() => DangerousGoodId);
                }
            }
        }
        public string DangerousGoodDiscription
        {
            get { return Entity?.DangerousGoodDiscription; }

            set
            {
                if (Entity != null)
                {
                    OnDangerousGoodDiscriptionChanging(ref value);
                    if (!object.Equals(Entity.DangerousGoodDiscription, value))
                    {
                        Entity.DangerousGoodDiscription = value;
                        AddConditionalIsDirty();
                        OnDangerousGoodDiscriptionChanged();
                    }

                    RaisePropertyChanged(() => DangerousGoodDiscription);
                }
            }
        }
        public string ComponentName
        {
            get { return Entity?.ComponentName; }

            set
            {
                if (Entity != null)
                {
                    OnComponentNameChanging(ref value);
                    if (!object.Equals(Entity.ComponentName, value))
                    {
                        Entity.ComponentName = value;
                        AddConditionalIsDirty();
                        OnComponentNameChanged();
                    }

                    RaisePropertyChanged(() => ComponentName);
                }
            }
        }
        public string HarmonizedNumber
        {
            get { return Entity?.HarmonizedNumber; }

            set
            {
                if (Entity != null)
                {
                    OnHarmonizedNumberChanging(ref value);
                    if (!object.Equals(Entity.HarmonizedNumber, value))
                    {
                        Entity.HarmonizedNumber = value;
                        AddConditionalIsDirty();
                        OnHarmonizedNumberChanged();
                    }

                    RaisePropertyChanged(() => HarmonizedNumber);
                }
            }
        }
        /// <summary>
        /// Nullable decimal. object.Equals compares decimals by value and ignores scale, so
        /// entering 2.50 over a stored 2.5 is no change: the entity keeps 2.5 and nothing is marked
        /// dirty.
        /// </summary>
        public decimal? HarmonizedWeight
        {
            get { return Entity?.HarmonizedWeight; }

            set
            {
                if (Entity != null)
                {
                    OnHarmonizedWeightChanging(ref value);
                    if (!object.Equals(Entity.HarmonizedWeight, value))
                    {
                        Entity.HarmonizedWeight = value;
                        AddConditionalIsDirty();
                        OnHarmonizedWeightChanged();
                    }

                    RaisePropertyChanged(() => HarmonizedWeight);
                }
            }
        }
        /// <summary>
        /// Same sequence as CatalogueItemId. HasAttachment is computed from this value each time it
        /// is read.
        /// </summary>
        public string DatId
        {
            get { return Entity?.DatId; }

            set
            {
                if (Entity != null)
                {
                    OnDatIdChanging(ref value);
                    if (!object.Equals(Entity.DatId, value))
                    {
                        Entity.DatId = value;
                        AddConditionalIsDirty();
                        OnDatIdChanged();
                    }

                    RaisePropertyChanged(() => DatId);
                }
            }
        }
        public string CgsId
        {
            get { return Entity?.CgsId; }

            set
            {
                if (Entity != null)
                {
                    OnCgsIdChanging(ref value);
                    if (!object.Equals(Entity.CgsId, value))
                    {
                        Entity.CgsId = value;
                        AddConditionalIsDirty();
                        OnCgsIdChanged();
                    }

                    RaisePropertyChanged(() => CgsId);
                }
            }
        }
        public string ParentCgsId
        {
            get { return Entity?.ParentCgsId; }

            set
            {
                if (Entity != null)
                {
                    OnParentCgsIdChanging(ref value);
                    if (!object.Equals(Entity.ParentCgsId, value))
                    {
                        Entity.ParentCgsId = value;
                        AddConditionalIsDirty();
                        OnParentCgsIdChanged();
                    }

                    RaisePropertyChanged(() => ParentCgsId);
                }
            }
        }
        public string SubSectionName
        {
            get { return Entity?.SubSectionName; }

            set
            {
                if (Entity != null)
                {
                    OnSubSectionNameChanging(ref value);
                    if (!object.Equals(Entity.SubSectionName, value))
                    {
                        Entity.SubSectionName = value;
                        AddConditionalIsDirty();
                        OnSubSectionNameChanged();
                    }

                    RaisePropertyChanged(() => SubSectionName);
                }
            }
        }
        public string SectionName
        {
            get { return Entity?.SectionName; }

            set
            {
                if (Entity != null)
                {
                    OnSectionNameChanging(ref value);
                    if (!object.Equals(Entity.SectionName, value))
                    {
                        Entity.SectionName = value;
                        AddConditionalIsDirty();
                        OnSectionNameChanged();
                    }

                    RaisePropertyChanged(() => SectionName);
                }
            }
        }
        public string EquipmentPartDescription
        {
            get { return Entity?.EquipmentPartDescription; }

            set
            {
                if (Entity != null)
                {
                    OnEquipmentPartDescriptionChanging(ref value);
                    if (!object.Equals(Entity.EquipmentPartDescription, value))
                    {
                        Entity.EquipmentPartDescription = value;
                        AddConditionalIsDirty();
                        OnEquipmentPartDescriptionChanged();
                    }

                    RaisePropertyChanged(() => EquipmentPartDescription);
                }
            }
        }
        public string EquivalentNumber
        {
            get { return Entity?.EquivalentNumber; }

            set
            {
                if (Entity != null)
                {
                    OnEquivalentNumberChanging(ref value);
                    if (!object.Equals(Entity.EquivalentNumber, value))
                    {
                        Entity.EquivalentNumber = value;
                        AddConditionalIsDirty();
                        OnEquivalentNumberChanged();
                    }

                    RaisePropertyChanged(() => EquivalentNumber);
                }
            }
        }
        /// <summary>
        /// Nullable decimal with the same value comparison as HarmonizedWeight. The unit is held
        /// separately in WeightUnitId and WeightUnitDesc, and these setters do not link the two.
        /// </summary>
        public decimal? Weight
        {
            get { return Entity?.Weight; }

            set
            {
                if (Entity != null)
                {
                    OnWeightChanging(ref value);
                    if (!object.Equals(Entity.Weight, value))
                    {
                        Entity.Weight = value;
                        AddConditionalIsDirty();
                        OnWeightChanged();
                    }

                    RaisePropertyChanged(() => Weight);
                }
            }
        }
        public string WeightUnitId
        {
            get { return Entity?.WeightUnitId; }

            set
            {
                if (Entity != null)
                {
                    OnWeightUnitIdChanging(ref value);
                    if (!object.Equals(Entity.WeightUnitId, value))
                    {
                        Entity.WeightUnitId = value;
                        AddConditionalIsDirty();
                        OnWeightUnitIdChanged();
                    }

                    RaisePropertyChanged(() => WeightUnitId);
                }
            }
        }
        public string WeightUnitDesc
        {
            get { return Entity?.WeightUnitDesc; }

            set
            {
                if (Entity != null)
                {
                    OnWeightUnitDescChanging(ref value);
                    if (!object.Equals(Entity.WeightUnitDesc, value))
                    {
                        Entity.WeightUnitDesc = value;
                        AddConditionalIsDirty();
                        OnWeightUnitDescChanged();
                    }

                    RaisePropertyChanged(() => WeightUnitDesc);
                }
            }
        }
        /// <summary>
        /// Nullable decimal. VolumeUnitId and VolumeUnitDesc are independent properties, so setting
        /// one does not update the others.
        /// </summary>
        public decimal? Volume
        {
            get { return Entity?.Volume; }

            set
            {
                if (Entity != null)
                {
                    OnVolumeChanging(ref value);
                    if (!object.Equals(Entity.Volume, value))
                    {
                        Entity.Volume = value;
                        AddConditionalIsDirty();
                        OnVolumeChanged();
                    }

                    RaisePropertyChanged(() => Volume);
                }
            }
        }
        public string VolumeUnitId
        {
            get { return Entity?.VolumeUnitId; }

            set
            {
                if (Entity != null)
                {
                    OnVolumeUnitIdChanging(ref value);
                    if (!object.Equals(Entity.VolumeUnitId, value))
                    {
                        Entity.VolumeUnitId = value;
                        AddConditionalIsDirty();
                        OnVolumeUnitIdChanged();
                    }

                    RaisePropertyChanged(() => VolumeUnitId);
                }
            }
        }
        public string VolumeUnitDesc
        {
            get { return Entity?.VolumeUnitDesc; }

            set
            {
                if (Entity != null)
                {
                    OnVolumeUnitDescChanging(ref value);
                    if (!object.Equals(Entity.VolumeUnitDesc, value))
                    {
                        Entity.VolumeUnitDesc = value;
                        AddConditionalIsDirty();
                        OnVolumeUnitDescChanged();
                    }

                    RaisePropertyChanged(() => VolumeUnitDesc);
                }
            }
        }
        /// <summary>
        /// Length, Height and Width each compare and notify on their own. All three share the
        /// single unit pair LengthWidthHeightUnitId and LengthWidthHeightUnitDesc.
        /// </summary>
        public decimal? Length
        {
            get { return Entity?.Length; }

            set
            {
                if (Entity != null)
                {
                    OnLengthChanging(ref value);
                    if (!object.Equals(Entity.Length, value))
                    {
                        Entity.Length = value;
                        AddConditionalIsDirty();
                        OnLengthChanged();
                    }

                    RaisePropertyChanged(() => Length);
                }
            }
        }
        public decimal? Height
        {
            get { return Entity?.Height; }

            set
            {
                if (Entity != null)
                {
                    OnHeightChanging(ref value);
                    if (!object.Equals(Entity.Height, value))
                    {
                        Entity.Height = value;
                        AddConditionalIsDirty();
                        OnHeightChanged();
                    }

                    RaisePropertyChanged(() => Height);
                }
            }
        }
        public decimal? Width
        {
            get { return Entity?.Width; }

            set
            {
                if (Entity != null)
                {
                    OnWidthChanging(ref value);
                    if (!object.Equals(Entity.Width, value))
                    {
                        Entity.Width = value;
                        AddConditionalIsDirty();
                        OnWidthChanged();
                    }

                    RaisePropertyChanged(() => Width);
                }
            }
        }
        public string LengthWidthHeightUnitId
        {
            get { return Entity?.LengthWidthHeightUnitId; }

            set
            {
                if (Entity != null)
                {
                    OnLengthWidthHeightUnitIdChanging(ref value);
                    if (!object.Equals(Entity.LengthWidthHeightUnitId, value))
                    {
                        Entity.LengthWidthHeightUnitId = value;
                        AddConditionalIsDirty();
                        OnLengthWidthHeightUnitIdChanged();
                    }

                    RaisePropertyChanged(() => LengthWidthHeightUnitId);
                }
            }
        }
        public string LengthWidthHeightUnitDesc
        {
            get { return Entity?.LengthWidthHeightUnitDesc; }

            set
            {
                if (Entity != null)
                {
                    OnLengthWidthHeightUnitDescChanging(ref value);
                    if (!object.Equals(Entity.LengthWidthHeightUnitDesc, value))
                    {
                        Entity.LengthWidthHeightUnitDesc = value;
                        AddConditionalIsDirty();
                        OnLengthWidthHeightUnitDescChanged();
                    }

                    RaisePropertyChanged(() => LengthWidthHeightUnitDesc);
                }
            }
        }
        /// <summary>
        /// Nullable int. Boxed int? values compare by value, so 0 and null count as different and
        /// moving between them marks the item dirty.
        /// </summary>
        public int? ShelfLifeDuration
        {
            get { return Entity?.ShelfLifeDuration; }

            set
            {
                if (Entity != null)
                {
                    OnShelfLifeDurationChanging(ref value);
                    if (!object.Equals(Entity.ShelfLifeDuration, value))
                    {
                        Entity.ShelfLifeDuration = value;
                        AddConditionalIsDirty();
                        OnShelfLifeDurationChanged();
                    }

                    RaisePropertyChanged(() => ShelfLifeDuration);
                }
            }
        }
        public string ShelfLifeUnitId
        {
            get { return Entity?.ShelfLifeUnitId; }

            set
            {
                if (Entity != null)
                {
                    OnShelfLifeUnitIdChanging(ref value);
                    if (!object.Equals(Entity.ShelfLifeUnitId, value))
                    {
                        Entity.ShelfLifeUnitId = value;
                        AddConditionalIsDirty();
                        OnShelfLifeUnitIdChanged();
                    }

                    RaisePropertyChanged(() => ShelfLifeUnitId);
                }
            }
        }
        public string ShelfLifeUnitDescription
        {
            get { return Entity?.ShelfLifeUnitDescription; }

            set
            {
                if (Entity != null)
                {
                    OnShelfLifeUnitDescriptionChanging(ref value);
                    if (!object.Equals(Entity.ShelfLifeUnitDescription, value))
                    {
                        Entity.ShelfLifeUnitDescription = value;
                        AddConditionalIsDirty();
                        OnShelfLifeUnitDescriptionChanged();
                    }

                    RaisePropertyChanged(() => ShelfLifeUnitDescription);
                }
            }
        }
        /// <summary>
        /// Unlike the other properties this one is a non-nullable bool, so it has no null state to
        /// compare.
        /// </summary>
        public bool Discontinued
        {
            // Falls back to false when no entity is present, so a binding cannot tell "no entity"
            // apart from "not discontinued".
            get { return (Entity != null) ? Entity.Discontinued : default(bool); }

            set
            {
                if (Entity != null)
                {
                    OnDiscontinuedChanging(ref value);
                    // Both sides box to bool, so only a real flip between true and false counts as
                    // a change.
                    if (!object.Equals(Entity.Discontinued, value))
                    {
                        Entity.Discontinued = value;
                        AddConditionalIsDirty();
                        OnDiscontinuedChanged();
                    }

                    RaisePropertyChanged(() => Discontinued);
                }
            }
        }
        public decimal? PackSize
        {
            get { return Entity?.PackSize; }

            set
            {
                if (Entity != null)
                {
                    OnPackSizeChanging(ref value);
                    if (!object.Equals(Entity.PackSize, value))
                    {
                        Entity.PackSize = value;
                        AddConditionalIsDirty();
                        OnPackSizeChanged();
                    }

                    RaisePropertyChanged(() => PackSize);
                }
            }
        }
        public string PackSizeUnitId
        {
            get { return Entity?.PackSizeUnitId; }

            set
            {
                if (Entity != null)
                {
                    OnPackSizeUnitIdChanging(ref value);
                    if (!object.Equals(Entity.PackSizeUnitId, value))
                    {
                        Entity.PackSizeUnitId = value;
                        AddConditionalIsDirty();
                        OnPackSizeUnitIdChanged();
                    }

                    RaisePropertyChanged(() => PackSizeUnitId);
                }
            }
        }
        public string PackSizeUnitDescription
        {
            get { return Entity?.PackSizeUnitDescription; }

            set
            {
                if (Entity != null)
                {
                    OnPackSizeUnitDescriptionChanging(ref value);
                    if (!object.Equals(Entity.PackSizeUnitDescription, value))
                    {
                        Entity.PackSizeUnitDescription = value;
                        AddConditionalIsDirty();
                        OnPackSizeUnitDescriptionChanged();
                    }

                    RaisePropertyChanged(() => PackSizeUnitDescription);
                }
            }
        }
        /// <summary>
        /// Same sequence as CatalogueItemId. IsEANNumberLink is derived from this value.
        /// </summary>
        public string EANNumber
        {
            get { return Entity?.EANNumber; }

            set
            {
                if (Entity != null)
                {
                    OnEANNumberChanging(ref value);
                    if (!object.Equals(Entity.EANNumber, value))
                    {
                        Entity.EANNumber = value;
                        AddConditionalIsDirty();
                        OnEANNumberChanged();
                    }

                    RaisePropertyChanged(() => EANNumber);
                }
            }
        }
        public string EttId
        {
            get { return Entity?.EttId; }

            set
            {
                if (Entity != null)
                {
                    OnEttIdChanging(ref value);
                    if (!object.Equals(Entity.EttId, value))
                    {
                        Entity.EttId = value;
                        AddConditionalIsDirty();
                        OnEttIdChanged();
                    }

                    RaisePropertyChanged(() => EttId);
                }
            }
        }
        /// <summary>
        /// Same sequence as CatalogueItemId. ViewCatalogItemImage passes this value unchanged as
        /// the ImageUrl of the navigation parameter.
        /// </summary>
        public string ImageUrl
        {
            get { return Entity?.ImageUrl; }

            set
            {
                if (Entity != null)
                {
                    OnImageUrlChanging(ref value);
                    if (!object.Equals(Entity.ImageUrl, value))
                    {
                        Entity.ImageUrl = value;
                        AddConditionalIsDirty();
                        OnImageUrlChanged();
                    }

                    RaisePropertyChanged(() => ImageUrl);
                }
            }
        }


        /// <summary>
        /// Recomputed on every read. It is true only when EANNumber has at least one non-whitespace
        /// character: null, "" and "   " all give false, while " 123 " gives true.
        /// </summary>
        public Boolean IsEANNumberLink => !String.IsNullOrWhiteSpace(EANNumber);

        /// <summary>
        /// Recomputed on every read from DatId with the same whitespace rule as IsEANNumberLink.
        /// When no entity is present DatId is null, so this is false.
        /// </summary>
        public Boolean HasAttachment => !String.IsNullOrWhiteSpace(DatId);
        #endregion
        #region Commands
        /// <summary>
        /// Each read returns the same cached instance until Cleanup clears the backing field. The
        /// command is built without a can-execute predicate.
        /// </summary>
        public RelayCommand ViewCatalogItemImageCommand
        {
            // Creates the command on first read and stores it, so bindings that read the property
            // several times share one instance.
            get { return _viewCatalogItemImageCommand ?? (_viewCatalogItemImageCommand = new RelayCommand(ViewCatalogItemImage)); }
        }
        #endregion

        #region Construction

        /// <summary>
        /// Wraps an existing entity and forwards to the full constructor with isStartMarkingDirty
        /// set to true.
        /// </summary>
        public CustomCatalogueItemDetailsViewModel(CatalogueItemDetails entity, INavigationContext context) : this(entity, context, true)
        {
        }

        /// <summary>
        /// Wraps the supplied entity, passing false in the third base argument. The new-entity
        /// constructor passes true there. OnCreated is not called on this path.
        /// </summary>
        public CustomCatalogueItemDetailsViewModel(CatalogueItemDetails entity, INavigationContext context, Boolean isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Runs after the base constructor has stored the entity, so IsEANNumberLink is
            // evaluated against the real EANNumber.
            OnInitialised();
        }

        /// <summary>
        /// Builds a view model for a new item and forwards to the two-argument form with
        /// isStartMarkingDirty set to true.
        /// </summary>
        public CustomCatalogueItemDetailsViewModel(INavigationContext context) : this(context, true)
        {
        }

        /// <summary>
        /// Creates an empty CatalogueItemDetails to wrap and passes true in the third base
        /// argument, in contrast to the constructors that take an existing entity.
        /// </summary>
        public CustomCatalogueItemDetailsViewModel(INavigationContext context, Boolean isStartMarkingDirty) : base(new CatalogueItemDetails(), context, true, isStartMarkingDirty, true)
        {
            // Runs only on the new-entity path and before OnInitialised. Its body is empty, so a
            // call made here has no effect.
            OnCreated();
            OnInitialised();
        }

        /// <summary>
        /// Calls the base parameterless constructor and runs neither OnCreated nor OnInitialised.
        /// Every property behaves as described for a missing entity until an entity is present:
        /// getters give null or false and setters do nothing.
        /// </summary>
        public CustomCatalogueItemDetailsViewModel()
        {

        }

        /// <summary>
        /// Private, non-partial method with an empty body. Anything placed here runs only for items
        /// created through the new-entity constructor.
        /// </summary>
        void OnCreated()
        {
        }

        /// <summary>
        /// Shared last step of the constructors that take a navigation context.
        /// </summary>
        void OnInitialised()
        {
            // Notifies only IsEANNumberLink. HasAttachment gets no notification here, and the
            // EANNumber setter does not re-raise IsEANNumberLink.
            RaisePropertyChanged(() => IsEANNumberLink);
        }
        #endregion
        #region Property Changing and Changed Events

        /// <summary>
        /// Declared hooks that the setters call. When no other part of this partial class supplies
        /// a body, a call to them does nothing, and a Changing hook's ref argument then leaves the
        /// value unchanged.
        /// </summary>
        partial void OnCatalogueItemIdChanging(ref string value);
        partial void OnCatalogueItemIdChanged();

        partial void OnPartNameChanging(ref string value);
        partial void OnPartNameChanged();

        partial void OnMakersRefChanging(ref string value);
        partial void OnMakersRefChanged();

        partial void OnUOMChanging(ref string value);
        partial void OnUOMChanged();

        partial void OnInternalRefNumberChanging(ref string value);
        partial void OnInternalRefNumberChanged();

        partial void OnDrawingPosChanging(ref string value);
        partial void OnDrawingPosChanged();

        partial void OnPlateSheetNumberChanging(ref string value);
        partial void OnPlateSheetNumberChanged();

        partial void OnPartDiscriptionChanging(ref string value);
        partial void OnPartDiscriptionChanged();

        partial void OnCertificateNameChanging(ref string value);
        partial void OnCertificateNameChanged();

        partial void OnIsCertificateRequiredChanging(ref bool? value);
        partial void OnIsCertificateRequiredChanged();

        partial void OnIsDangerousGoodsChanging(ref bool? value);
        partial void OnIsDangerousGoodsChanged();

        partial void OnDangerousGoodIdChanging(ref string value);
        partial void OnDangerousGoodIdChanged();

        partial void OnDangerousGoodDiscriptionChanging(ref string value);
        partial void OnDangerousGoodDiscriptionChanged();

        partial void OnComponentNameChanging(ref string value);
        partial void OnComponentNameChanged();

        partial void OnHarmonizedNumberChanging(ref string value);
        partial void OnHarmonizedNumberChanged();

        partial void OnHarmonizedWeightChanging(ref decimal? value);
        partial void OnHarmonizedWeightChanged();

        partial void OnDatIdChanging(ref string value);
        partial void OnDatIdChanged();

        partial void OnCgsIdChanging(ref string value);
        partial void OnCgsIdChanged();

        partial void OnParentCgsIdChanging(ref string value);
        partial void OnParentCgsIdChanged();

        partial void OnSubSectionNameChanging(ref string value);
        partial void OnSubSectionNameChanged();

        partial void OnSectionNameChanging(ref string value);
        partial void OnSectionNameChanged();

        partial void OnEquipmentPartDescriptionChanging(ref string value);
        partial void OnEquipmentPartDescriptionChanged();

        partial void OnEquivalentNumberChanging(ref string value);
        partial void OnEquivalentNumberChanged();

        partial void OnWeightChanging(ref decimal? value);
        partial void OnWeightChanged();

        partial void OnWeightUnitIdChanging(ref string value);
        partial void OnWeightUnitIdChanged();

        partial void OnWeightUnitDescChanging(ref string value);
        partial void OnWeightUnitDescChanged();

        partial void OnVolumeChanging(ref decimal? value);
        partial void OnVolumeChanged();

        partial void OnVolumeUnitIdChanging(ref string value);
        partial void OnVolumeUnitIdChanged();

        partial void OnVolumeUnitDescChanging(ref string value);
        partial void OnVolumeUnitDescChanged();

        partial void OnLengthChanging(ref decimal? value);
        partial void OnLengthChanged();

        partial void OnHeightChanging(ref decimal? value);
        partial void OnHeightChanged();

        partial void OnWidthChanging(ref decimal? value);
        partial void OnWidthChanged();

        partial void OnLengthWidthHeightUnitIdChanging(ref string value);
        partial void OnLengthWidthHeightUnitIdChanged();

        partial void OnLengthWidthHeightUnitDescChanging(ref string value);
        partial void OnLengthWidthHeightUnitDescChanged();

        partial void OnShelfLifeDurationChanging(ref int? value);
        partial void OnShelfLifeDurationChanged();

        partial void OnShelfLifeUnitIdChanging(ref string value);
        partial void OnShelfLifeUnitIdChanged();

        partial void OnShelfLifeUnitDescriptionChanging(ref string value);
        partial void OnShelfLifeUnitDescriptionChanged();

        /// <summary>
        /// This Changing hook takes a plain bool by reference, matching the non-nullable
        /// Discontinued property, while the other flag hooks take bool?.
        /// </summary>
        partial void OnDiscontinuedChanging(ref bool value);
        partial void OnDiscontinuedChanged();

        partial void OnPackSizeChanging(ref decimal? value);
        partial void OnPackSizeChanged();

        partial void OnPackSizeUnitIdChanging(ref string value);
        partial void OnPackSizeUnitIdChanged();

        partial void OnPackSizeUnitDescriptionChanging(ref string value);
        partial void OnPackSizeUnitDescriptionChanged();

        partial void OnEANNumberChanging(ref string value);
        partial void OnEANNumberChanged();

        partial void OnEttIdChanging(ref string value);
        partial void OnEttIdChanged();

        partial void OnImageUrlChanging(ref string value);
        partial void OnImageUrlChanged();


        #endregion
        #region Methods
        /// <summary>
        /// Executed by ViewCatalogItemImageCommand. It reads the current property values at the
        /// time of the call, so edits not yet saved are included.
        /// </summary>
        private void ViewCatalogItemImage()
        {
            // Maps four part fields to differently named members of SparePartDetail: PartName to
            // VesselInventoryName, MakersRef to MakerReferenceNumber, DrawingPos to
            // DrawingPosition and PlateSheetNumber to PlateSheetNumber. No other catalogue fields
            // are passed along.
            PMSNavigationParameter navigationParameter = new PMSNavigationParameter()
            {
                ImageUrl = ImageUrl,
                PartDetail = new SparePartDetail()
                {
                    VesselInventoryName = PartName,
                    MakerReferenceNumber = MakersRef,
                    DrawingPosition = DrawingPos,
                    PlateSheetNumber = PlateSheetNumber,
                }
            };

            // Reuses this view model's NavigationContext, so the image view opens within the same
            // navigation context as this item.
            VMService.ModuleNavigationService.Common.NavigateViewSpareImageView(NavigationContext, navigationParameter);

        }
        #endregion

        /// <summary>
        /// Releases this view model's own state first and then the base class state.
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the cached command means a later read of ViewCatalogItemImageCommand builds
            // a fresh one instead of returning the released instance.
            _viewCatalogItemImageCommand = null;

            // Called last, so any base-class teardown runs after the command field has already
            // been cleared.
            base.Cleanup();
        }
    }
}
