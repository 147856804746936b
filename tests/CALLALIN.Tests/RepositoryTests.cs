/*
 * Exercises the repository against the seeded database: adding votes, summing this week's poll,
 * finding a user's latest vote, reading and updating season 1 and its open days, and looking up
 * user ids by name or from the cookie.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using CALLALIN.Models;
using CALLALIN.Services;
using Xunit;

namespace CALLALIN.Tests
{
    public class RepositoryTests : PollDatabaseTest
    {
        // seed data: users 2 admin, 3 jdoe, 4 msmith; teams 1 Alabama, 2 Arizona State, 3 Arkansas, 4 Auburn
        [Fact]
        public void CurrentPollSumsThisWeeksVotesByPointsThenFirstPlaceVotesThenName()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            // One minute after the week's Sunday midnight counts; one minute before it falls in
            // last week, so user 2's vote is left out.
            DateTime earlySunday = PeriodValidator.GetThisWeekStart().Date.AddMinutes(1);
            DateTime lastSaturday = PeriodValidator.GetThisWeekStart().Date.AddMinutes(-1);
            dr.AddVote(new List<Vote>
            {
                Vote(3, 25, 3, earlySunday, 1), Vote(1, 24, 3, earlySunday), Vote(2, 23, 3, earlySunday), Vote(4, 21, 3, earlySunday),
                Vote(1, 25, 4, DateTime.Now, 1), Vote(4, 24, 4, DateTime.Now), Vote(2, 22, 4, DateTime.Now), Vote(3, 20, 4, DateTime.Now),
                Vote(4, 25, 2, lastSaturday, 1),
            });

            IList<RankedTeams> poll = dr.GetCurrentPoll();

            // Alabama gets 24 + 25 = 49; Arkansas 25 + 20, Arizona State 23 + 22 and Auburn 21 +
            // 24 all make 45, so Arkansas leads the tie on its first-place vote and the other two
            // follow by name.
            Assert.Equal(new[] { "Alabama", "Arkansas", "Arizona State", "Auburn" }, poll.Select(p => p.teamName));
            Assert.Equal(new int?[] { 49, 45, 45, 45 }, poll.Select(p => p.Points));
            Assert.Equal(new int?[] { 1, 1, 0, 0 }, poll.Select(p => p.FP));
        }

        [Fact]
        public void AddVoteStoresVotesThatGiveTheUsersMostRecentVote()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            DateTime earlier = new DateTime(2026, 9, 5, 10, 30, 0);
            DateTime later = new DateTime(2026, 9, 12, 9, 15, 0);

            Assert.True(dr.AddVote(new List<Vote> { Vote(1, 25, 3, earlier, 1), Vote(2, 25, 3, later, 1) }));

            // The later of the two stored times comes back, time of day included.
            Assert.Equal(later, dr.GetMostRecentVoteDateByUser("jdoe"));
            // A user with no votes gives default(DateTime).
            Assert.Equal(new DateTime(), dr.GetMostRecentVoteDateByUser("msmith"));
        }

        [Fact]
        public void SeasonDatesAndOpenDaysAreReadBackAndOnlySeasonOneExists()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            Assert.Equal(new[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" }, dr.GetAllowedDaysToVote());

            Assert.True(dr.UpdateStartOfSeason(new DateTime(2026, 8, 29)));
            Assert.True(dr.UpdateEndOfSeason(new DateTime(2027, 1, 12)));
            // There is no season 2, so the update reports false.
            Assert.False(dr.UpdateStartOfSeason(new DateTime(2027, 8, 28), 2));

            CALLALIN_Repository reader = new CALLALIN_Repository();
            Assert.Equal(new DateTime(2026, 8, 29), reader.GetStartOfSeason());
            // Season 1 is also what the calls without a number use, so both reads see the updated
            // row.
            Assert.Equal(new DateTime(2027, 1, 12), reader.GetEndOfSeason(1));
        }

        [Fact]
        public void GetUserIDFindsTheUserByNameOrGivesMinusOne()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            Assert.Equal(2, dr.GetUserID("admin"));
            Assert.Equal(-1, dr.GetUserID("nobody"));

            // Without an argument the name is taken from the CALLALIN_Voter cookie; with no cookie
            // the result is -1 as well.
            Request("", new HttpCookie("CALLALIN_Voter", "CALLALIN_Voter=jdoe"));
            Assert.Equal(3, dr.GetUserID());
            Request("");
            Assert.Equal(-1, dr.GetUserID());
        }
    }
}
