/*
 * Checks the entity context against a freshly seeded database: one row added to each entity set is
 * read back through a second context, and two per-user queries are run over stored votes.
 */
using System;
using System.Linq;
using CALLALIN.Services;
using Xunit;

namespace CALLALIN.Tests
{
    public class FootballPollEntitiesTests : PollDatabaseTest
    {
        [Fact]
        public void EveryEntitySetAddsAndReadsRows()
        {
            FootballPollEntities fpE = new FootballPollEntities();
            // All rows go into one context and a single SaveChanges, so the whole batch is written
            // together.
            fpE.AddTosysdiagrams(new sysdiagram { name = "poll", principal_id = 1, version = 1, definition = new byte[] { 1, 2 } });
            fpE.AddToTeams(new Team { teamName = "Army", teamConference = "American" });
            fpE.AddToRoles(new Role { Role1 = "editor" });
            fpE.AddToUsers(new User { userName = "ksmith", password = "", role = "editor" });
            fpE.AddToVoteSources(new VoteSource { sourceName = "mail" });
            fpE.AddToVotingPeriods(new VotingPeriod { vPeriodStart = new DateTime(2027, 8, 1), vPeriodEnd = new DateTime(2028, 1, 31), vDaysOpen = "Sunday" });
            fpE.AddToVotes(new Vote { teamID = 1, Points = 25, UserID = 2, Date = new DateTime(2026, 9, 6), FirstPlaceVotes = 1, VoteSourceID = 2 });
            fpE.SaveChanges();

            // A new context reads from the database instead of returning the objects the first
            // context already tracks.
            FootballPollEntities reader = new FootballPollEntities();
            Assert.Equal(new byte[] { 1, 2 }, reader.sysdiagrams.Single().definition);
            // The seed holds 40 teams, so the added team gets id 41.
            Assert.Equal(41, reader.Teams.Single(t => t.teamName == "Army").id);
            // The seed has two roles and two vote sources, so each count becomes 3 after one more.
            Assert.Equal(3, reader.Roles.Count());
            Assert.Equal("editor", reader.Users.Single(u => u.userName == "ksmith").Role1.Role1);
            Assert.Equal(3, reader.VoteSources.Count());
            Assert.Equal("Sunday", reader.VotingPeriods.Single(p => p.id == 2).vDaysOpen);
            Vote vote = reader.Votes.Single();
            // The vote's foreign keys resolve to seed rows: team 1, user 2 and source 2.
            Assert.Equal(new object[] { "Alabama", "admin", "GASF" }, new object[] { vote.Team.teamName, vote.User.userName, vote.VoteSource.sourceName });
        }

        [Fact]
        public void VoteDatesAndThisWeeksVotesOfAUser()
        {
            DateTime monday = new DateTime(2026, 9, 7, 20, 0, 0);
            FootballPollEntities fpE = new FootballPollEntities();
            foreach (Vote vote in new[]
            {
                Vote(1, 25, 3, monday, 1), Vote(2, 24, 3, monday.AddMinutes(1)), Vote(3, 25, 3, monday.AddDays(7), 1),
                Vote(4, 20, 3, DateTime.Now), Vote(5, 24, 3, DateTime.Now), Vote(6, 25, 4, DateTime.Now, 1),
            })
            {
                fpE.AddToVotes(vote);
            }
            fpE.SaveChanges();

            // Two votes a minute apart on one day collapse into one date; the votes stamped now
            // give today.
            Assert.Equal(new[] { DateTime.Today, monday.AddDays(7).Date, monday.Date },
                fpE.GetAllVoteDatesByUserName("jdoe").Select(d => d.DATE));
            // Only user 3's votes inside this Sunday-to-Saturday week count, highest points first;
            // user 4's vote from today is left out.
            Assert.Equal(new[] { "Baylor 24", "Auburn 20" },
                fpE.GetCurrentVotesByUserName(PeriodValidator.GetThisWeekStart(), PeriodValidator.GetThisWeekEnd(), "jdoe").Select(v => v.teamName + " " + v.Points));
        }
    }
}
