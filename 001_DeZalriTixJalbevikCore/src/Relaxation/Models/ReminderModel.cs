/*
 * Reminder settings: a time of day, an on/off flag and one selected flag per day, all raising
 * change notifications.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Utils.Enums;
using ReactiveUI.Fody.Helpers;
using SQLiteNetExtensions.Attributes;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Models
{
    [DataContract]
    public class ReminderModel : BaseModel
    {
        public ReminderModel()
        {
            AreDaysSelected = new List<bool>();
            // Adds one false entry per DaysOfWeek value, so a new reminder has every day
            // unselected.
            for (var i = 0; i < Enum.GetValues(typeof(DaysOfWeek)).Length; i++)
            {
                AreDaysSelected.Add(false);
            }

            // Defaults to the current local time of day, including seconds and fractions.
            ReminderTime = DateTime.Now.TimeOfDay;
        }

         [DataMember]
         [Reactive]
         public TimeSpan ReminderTime { get; set; }
         [DataMember]
         [Reactive]
         public bool IsEnabled { get; set; }
         /// <summary>
         /// Persisted as text in DaysBlobbed.
         /// </summary>
         [TextBlob(nameof(DaysBlobbed))]
         [Reactive]
         public List<bool> AreDaysSelected { get; set; }
         [DataMember]
         public string DaysBlobbed { get; set; }
    }
}
