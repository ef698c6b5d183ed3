/*
 * Wraps a crew service detail entity for binding. It exposes an editable Notes value taken from
 * the entity's notes and keeps the day count and wage dates in step with the service dates. The
 * constructor prefers the on-board note and falls back to the previous-contract note. Only the
 * on-board note also fills InitialOnboardNotes, so that value stays null on the fallback path.
 * UpdateDaysCommand passes a string naming the date that changed to UpdateDays, which updates the
 * entity in place.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// Represents a wrapper around the <see cref="CrewServiceDetailsEntity"/> entity.
    /// This wrapper provides a way to add change notification and validation support to the <see cref="CrewServiceDetailEntityWrapper"/>.
    /// </summary>
    public class CrewServiceDetailEntityWrapper : BaseWrapper<CrewServiceDetailsEntity>
    {
        private string _onboardNotes;
        private RelayCommand<string> _updateDaysCommand;

        public CrewServiceDetailEntityWrapper(CrewServiceDetailsEntity entity)
            : base(entity)
        {
            // Notes are matched by the cached integer key of the note type; if several notes share
            // the type, the first in the list wins.
            CrewServiceNoteDetailsEntity onboardNote = entity.CrewServiceNotes.FirstOrDefault(x => x.SntType == ServiceNoteType.OnBoard.GetCachedKeyInt());
            if (onboardNote != null)
            {
                this.Notes = onboardNote.SntText;
                this.InitialOnboardNotes = onboardNote.SntText;
            }
            else
            {
                // Fallback when there is no on-board note: Notes gets the previous-contract text,
                // but InitialOnboardNotes is left unset.
                CrewServiceNoteDetailsEntity previousContractNote = entity.CrewServiceNotes.FirstOrDefault(x => x.SntType == ServiceNoteType.PreviousContract.GetCachedKeyInt());
                if (previousContractNote != null)
                {
                    this.Notes = previousContractNote.SntText;
                }
            }
        }

        public string Notes
        {
            get
            {
                return _onboardNotes;
            }
            set
            {
                Set(() => Notes, ref _onboardNotes, value);
            }
        }

        public string InitialOnboardNotes
        {
            get;
            set;
        }

        public RelayCommand<string> UpdateDaysCommand
        {
            get
            {
                // The command is created on first access and reused afterwards.
                return _updateDaysCommand ?? (_updateDaysCommand = new RelayCommand<string>(UpdateDays));
            }
        }

        private void UpdateDays(object paramter)
        {
            if (this.Entity.SetStartDate.HasValue && this.Entity.SetEndDate.HasValue)
            {
                // Counts days inclusively: a start of 1 March and an end of 10 March give 9 whole
                // days in the TimeSpan, plus 1, so 10 sea days. If the end is before the start,
                // the result can be zero or negative.
                this.Entity.SetSeaDays = (this.Entity.SetEndDate.Value - this.Entity.SetStartDate.Value).Days + 1;
            }

            // Wage dates are only touched when the entity's status id equals the cached on-board
            // status key.
            if (!string.IsNullOrEmpty(this.Entity.StsId) &&
                this.Entity.StsId.Equals(CrewStatus.Onboard.GetCachedKey()))
            {
                // This is the same entity reference, so the assignments below change the wrapped
                // entity directly.
                var crewOnboardDetails = this.Entity;

                // "StartDate" copies the start date into SetWagesStart, and "EndDate" copies the
                // end date into SetWagesEnd. A null or any other parameter changes no wage date.
                if (paramter != null)
                {
                    if (paramter.ToString().Equals("StartDate"))
                    {
                        crewOnboardDetails.SetWagesStart = this.Entity.SetStartDate;
                    }
                    else if (paramter.ToString().Equals("EndDate"))
                    {
                        crewOnboardDetails.SetWagesEnd = this.Entity.SetEndDate;
                    }
                }
            }
        }
    }
}
