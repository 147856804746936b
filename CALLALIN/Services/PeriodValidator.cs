/*
 * Computes the current week's boundaries and decides whether now falls inside season 1 and on an
 * allowed voting weekday, reading the settings through a new repository on each call.
 */
using System;
using CALLALIN.Models;




namespace CALLALIN.Services
{
    public class PeriodValidator
    {

        public PeriodValidator() { }
        
        public static DateTime GetThisWeekStart()
        {
            try
            {
                DateTime dt = System.DateTime.Today;
                // DayOfWeek runs from Sunday = 0 to Saturday = 6. On a Wednesday this is -3, so
                // the week starts on the previous Sunday; % 7 leaves values in this range
                // unchanged.
                int daysToSubtract = (-(int)dt.DayOfWeek) % 7;
                DateTime startOfWeek = dt.AddDays(daysToSubtract);

                return startOfWeek;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DateTime GetThisWeekEnd()
        {
            try
            {
                DateTime dt = System.DateTime.Today;
                // On a Wednesday, 6 - 3 = 3 days ahead gives Saturday; on Saturday the result is
                // 0. Like the start, the end is at midnight.
                int daysToAdd = (6 - (int)dt.DayOfWeek) % 7;
                DateTime endOfWeek = dt.AddDays(daysToAdd);

                return endOfWeek;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool IsTodayInSeason()
        {
            try
            {
                CALLALIN_Repository dr = new CALLALIN_Repository();
                DateTime _StartOfSeason = dr.GetStartOfSeason();
                DateTime _EndOfSeason = dr.GetEndOfSeason();
                int dateStartValue = DateTime.Compare(DateTime.Now, _StartOfSeason);
                int dateEndValue = DateTime.Compare(DateTime.Now, _EndOfSeason);
                // Both comparisons are strict, so the exact stored start and end instants count as
                // outside the season.
                if (dateStartValue > 0 && dateEndValue < 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool IsTodayValid()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            string[] aDaysToVote = dr.GetAllowedDaysToVote();

            DateTime dt = System.DateTime.Now;
            foreach (string dayToCheck in aDaysToVote)
            {
                // Entries are trimmed and matched against day names such as "Saturday", so "
                // Sunday" from "Saturday, Sunday" still matches. A missing season row throws to
                // the caller.
                if (dayToCheck.Trim() == dt.DayOfWeek.ToString())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
