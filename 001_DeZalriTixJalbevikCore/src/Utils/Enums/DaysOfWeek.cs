namespace De.ZalriTix.Jalbevik.Core.Utils.Enums
{
    /// <summary>
    /// Weekdays in the order the app lists them, Monday first (unlike System.DayOfWeek).
    /// </summary>
    public enum DaysOfWeek
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday
    }
}
