/*
 * Rebuilds the fuel consumption collection for the port FAOP screen. It first clears dirty flags
 * and additional columns on any previous collection. It then extends the shared _tankList field in
 * place with tank entries taken from ROB breakdown rows whose value is above zero. Finally it
 * builds a new FuelROBEditableCollection from that tank list and _consumptionList. Each added
 * entry gets its FuelTypeName from the breakdown row when the row has one, and otherwise from the
 * first _fuelTypes item whose Identifier matches the RobTypeId, or null.
 */
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public partial class AddEditPortFaopConsumptionViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Initializes the fuel consumption collection.
        /// </summary>
        private void InitialiseFuelConsumptions()
        {
            #region Cleanup items
            // Cleanup runs only when a previous collection exists and its AdditionalColumns is not
            // null. Each row, its column collection and each column lose their dirty flags before
            // the additional columns are cleaned up and emptied. If AdditionalColumns is null, the
            // row flags stay untouched too.
            if (_fuelConsumptions != null && _fuelConsumptions.AdditionalColumns != null)
            {
                _fuelConsumptions.ForEach(x =>
                {
                    x.ClearIsDirty();
                    if (x.Columns != null)
                    {
                        x.Columns.ClearIsDirty();
                        x.Columns.ForEach(a => a.ClearIsDirty());
                    }
                });
                _fuelConsumptions.AdditionalColumns.CleanupItems();
                _fuelConsumptions.AdditionalColumns.Clear();
            }
            #endregion

            #region Initialise data
            // Seeding from the port ROB summary happens only when PsfId is null, empty or
            // whitespace.
            if (_parameter != null && string.IsNullOrWhiteSpace(_parameter.PsfId))
            {
                // The block needs at least one "LSFO available on board" summary row with a
                // positive value; a null Value counts as zero.
                if (_portRobDetailSummary != null && _portRobDetailSummary.FuelRobBreakDown != null && _portRobDetailSummary.FuelRobBreakDown.Any(
                   d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LsfoAvailableOnBoard)
                       && d.Value.GetValueOrDefault() > 0)
                  )
                {
                    // Removes every tank that is not a sludge tank, so the positive summary rows
                    // take their place. For example, tanks [sludge, HFO] become [sludge] before
                    // the LSFO rows are appended. The Any check only skips RemoveAll when nothing
                    // would be removed.
                    if (_tankList != null && _tankList.Any(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.SludgeTank)))
                    {
                        _tankList.RemoveAll(x => x.RobTypeId != EnumsHelper.GetKeyValue(FuelType.SludgeTank));
                    }
                    if (_tankList != null)
                    {
                        // Each positive LSFO summary row adds one entry with its tank, grade and
                        // capacity details, with no duplicate check.
                        _portRobDetailSummary.FuelRobBreakDown
                            .Where(
                                d => d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LsfoAvailableOnBoard)
                                    && d.Value.GetValueOrDefault() > 0
                            ).ToList().ForEach(
                                x => _tankList.Add(new PortEventAttributeDetail
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelTypeName = !string.IsNullOrWhiteSpace(x.FuelTypeName) ? x.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)
                                        ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                                    TankName = x.TankName,
                                    GrdId = x.GrdId,
                                    GradeName = x.GradeName,
                                    TankCapacity = x.TankCapacity,
                                    TankId = x.TankId
                                })
                            );
                    }
                }
            }
            // Runs whatever the PsfId is, and picks up event rows for "LSFO available on board" or
            // "LSFA found" with a positive value.
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null
                && PortEventDetails.Entity.FuelRobBreakDown.Any(
                    d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LsfoAvailableOnBoard)
                        || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LsfaFound))
                        && d.Value.GetValueOrDefault() > 0
                    )
                )
            {
                PortEventDetails.Entity.FuelRobBreakDown
                    .Where(
                        d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LsfoAvailableOnBoard)
                            || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LsfaFound))
                            && d.Value.GetValueOrDefault() > 0
                    ).ToList().ForEach(
                        x =>
                        {
                            // fueType is the first breakdown row, of any attribute, with the same
                            // RobTypeId and TankId, so its details may come from a different row
                            // than x. Because x itself matches, fueType is never null.
                            var fueType = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x.RobTypeId && d.TankId == x.TankId);
                            // An entry is added only when no tank has the same RobTypeId and
                            // TankId. Entries from the summary block, or from earlier items in
                            // this loop, are therefore not added twice.
                            if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x.RobTypeId && z.TankId == x.TankId))
                            {
                                _tankList.Add(new PortEventAttributeDetail
                                {
                                    RobTypeId = x.RobTypeId,
                                    FuelTypeName = !string.IsNullOrWhiteSpace(fueType.FuelTypeName) ? fueType.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x.RobTypeId)
                                        ? _fuelTypes.FirstOrDefault(z => z.Identifier == x.RobTypeId).Description : null,
                                    TankName = fueType.TankName,
                                    GrdId = fueType.GrdId,
                                    GradeName = fueType.GradeName,
                                    TankId = fueType.TankId,
                                    TankCapacity = fueType.TankCapacity
                                });
                            }
                        }
                    );
            }
            // Bunker-available HFO and LSFO rows are matched by fuel type only, not by tank.
            if (PortEventDetails != null && PortEventDetails.Entity != null && PortEventDetails.Entity.FuelRobBreakDown != null && PortEventDetails.Entity.FuelRobBreakDown.Any(
                   d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BunkerAvailableOnboardHfo)
                       || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BunkerAvailableOnboardLsfo))
                       && d.Value.GetValueOrDefault() > 0
                  )
               )
            {
                // Distinct keeps one RobTypeId per fuel type. For example, HFO rows in tanks 1 and
                // 2 yield a single HFO entry candidate.
                PortEventDetails.Entity.FuelRobBreakDown
                    .Where(
                        d => (d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BunkerAvailableOnboardHfo)
                            || d.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.BunkerAvailableOnboardLsfo))
                            && d.Value.GetValueOrDefault() > 0
                    ).Select(y => y.RobTypeId)
                    .Distinct().ToList().ForEach(
                        x =>
                        {
                            // Takes the first row of that fuel type regardless of tank or
                            // attribute. It is never null, because x came from this same list.
                            var fueType = PortEventDetails.Entity.FuelRobBreakDown.FirstOrDefault(d => d.RobTypeId == x);
                            // Skipped when any tank of that fuel type already exists, including
                            // entries added per tank by the earlier blocks.
                            if (_tankList != null && !_tankList.Any(z => z.RobTypeId == x))
                            {
                                _tankList.Add(new PortEventAttributeDetail
                                {
                                    RobTypeId = x,
                                    FuelTypeName = !string.IsNullOrWhiteSpace(fueType.FuelTypeName) ? fueType.FuelTypeName : _fuelTypes != null && _fuelTypes.Any(z => z.Identifier == x)
                                        ? _fuelTypes.FirstOrDefault(z => z.Identifier == x).Description : null,
                                    TankName = fueType.TankName,
                                    GrdId = fueType.GrdId,
                                    GradeName = fueType.GradeName,
                                    TankId = fueType.TankId,
                                    TankCapacity = fueType.TankCapacity
                                });
                            }
                        }
                    );
            }
            #endregion

            // Built from the _tankList and _consumptionList as they stand after the steps above.
            // ExternalChanges routes the collection's changes to RaiseCommandChanges.
            FuelConsumptions = new FuelROBEditableCollection(
                NavigationContext,
                _parameter.PsfId,
                _parameter.VesselId,
                _tankList,
                _consumptionList,
                true,
                false,
                false)
            {
                ExternalChanges = RaiseCommandChanges
            };
        }
    }
}
