/*
 * Checks the week bounds and the two voting gates, season and open day, against the seeded
 * database.
 */
using System;
using System.Linq;
using CALLALIN.Models;
using CALLALIN.Services;
using Xunit;

namespace CALLALIN.Tests
{
    public class PeriodValidatorTests : PollDatabaseTest
    {
        [Fact]
        public void ThisWeekRunsFromSundayToSaturday()
        {
            DateTime start = PeriodValidator.GetThisWeekStart();
            DateTime end = PeriodValidator.GetThisWeekEnd();

            Assert.Equal(DayOfWeek.Sunday, start.DayOfWeek);
            Assert.Equal(DayOfWeek.Saturday, end.DayOfWeek);
            // Both bounds carry no time of day.
            Assert.Equal(new[] { start.Date, end.Date }, new[] { start, end });
            // Six days between the dates gives a Sunday-to-Saturday week that includes today.
            Assert.Equal(6, (end.Date - start.Date).Days);
            Assert.InRange(DateTime.Today, start.Date, end.Date);
        }

        [Fact]
        public void TodayIsInSeasonOnlyBetweenTheSeasonsStartAndEnd()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            dr.UpdateStartOfSeason(DateTime.Today.AddDays(-1));
            dr.UpdateEndOfSeason(DateTime.Today.AddDays(1));
            Assert.True(PeriodValidator.IsTodayInSeason());

            // An end equal to today already fails, so the end date itself is outside the season.
            dr.UpdateEndOfSeason(DateTime.Today);
            Assert.False(PeriodValidator.IsTodayInSeason());

            // A season that starts tomorrow fails too.
            dr.UpdateStartOfSeason(DateTime.Today.AddDays(1));
            dr.UpdateEndOfSeason(DateTime.Today.AddDays(30));
            Assert.False(PeriodValidator.IsTodayInSeason());
        }

        [Fact]
        public void TodayIsValidOnlyOnAnOpenDay()
        {
            DayOfWeek today = DateTime.Now.DayOfWeek;
            DayOfWeek[] week = (DayOfWeek[])Enum.GetValues(typeof(DayOfWeek));

            // Only period 1's days are rewritten; opening just today makes the day valid.
            OpenOn(new[] { today });
            Assert.True(PeriodValidator.IsTodayValid());

            // Every day except today closes voting.
            OpenOn(week.Where(day => day != today));
            Assert.False(PeriodValidator.IsTodayValid());
        }
    }
}
