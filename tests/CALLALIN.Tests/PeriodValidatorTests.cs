using System;
using CALLALIN.Services;
using Xunit;

namespace CALLALIN.Tests
{
    public class PeriodValidatorTests
    {
        [Fact]
        public void ThisWeekRunsFromSundayToSaturday()
        {
            DateTime start = PeriodValidator.GetThisWeekStart();
            DateTime end = PeriodValidator.GetThisWeekEnd();

            Assert.Equal(DayOfWeek.Sunday, start.DayOfWeek);
            Assert.Equal(DayOfWeek.Saturday, end.DayOfWeek);
            Assert.Equal(6, (end.Date - start.Date).Days);
            Assert.InRange(DateTime.Today, start.Date, end.Date);
        }
    }
}
