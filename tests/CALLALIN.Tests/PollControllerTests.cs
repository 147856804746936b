/*
 * Drives PollController over the seeded database, one simulated request per step: Request sets the
 * query string and cookies, Controller wraps HttpContext.Current, and the view name, ViewData and
 * model are checked. Each test starts with a season from a week ago to a week ahead, and the seed
 * opens all seven days, so voting is open unless a test closes it. Later requests in a test see
 * the votes stored by earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using CALLALIN.Models;
using CALLALIN.Services;
using Xunit;

namespace CALLALIN.Tests
{
    public class PollControllerTests : PollDatabaseTest
    {
        public PollControllerTests()
        {
            // Set once here so the season gate passes by default; a test that needs it closed
            // overwrites the end.
            CALLALIN_Repository dr = new CALLALIN_Repository();
            dr.UpdateStartOfSeason(DateTime.Today.AddDays(-7));
            dr.UpdateEndOfSeason(DateTime.Today.AddDays(7));
        }

        // A ballot of the teams with these ids, first place first, as the Vote form posts it.
        static FormCollection Ballot(int firstTeamID)
        {
            // Ballot(16) posts 16,17,…,40; a ballot's first id is its first-place team.
            return new FormCollection { { "select_to", string.Join(",", Enumerable.Range(firstTeamID, 25)) } };
        }

        [Fact]
        public void IndexShowsTheTopTwentyFiveThenPlacesTwentySixToForty()
        {
            Request("CALLALIN_Voter=jdoe");
            // Two overlapping ballots: the first ranks teams 1 to 25, the second 16 to 40, so each
            // of the 40 teams gets points.
            Controller().Vote(Ballot(1));
            Request("CALLALIN_Voter=msmith");
            Controller().Vote(Ballot(16));

            Request("");
            ViewResult result = (ViewResult)Controller().Index();

            string poll = (string)result.ViewData["Poll"];
            // Every one of the 40 teams has points, so the table fills all 25 rows.
            Assert.Equal(25, Regex.Matches(poll, "<tr class='RowStyle").Count);
            // Team 16 gets 10 points from the first ballot and 25 from the second, 35 in all, and
            // [1] counts its one first-place vote; team 17 gets 9 + 24 = 33 and no first-place
            // vote.
            Assert.Contains("<td>1.&nbsp; </td><td>Indiana</td><td>35</td><td>[1]</td>", poll);
            Assert.Contains("<td>2.&nbsp; </td><td>Iowa</td><td>33</td><td></td>", poll);
            // The remaining 15 teams are listed after the table as name (points) spans.
            Assert.Equal(15, Regex.Matches(poll, "<span class='xsmalltext'>[^<]+\\(\\d+\\)</span>").Count);
        }

        [Fact]
        public void SeeDatesShowsThisWeekAndWhetherVotingIsOpen()
        {
            // No voter is named; SeeDates needs none, and it reports both checks as the string
            // "True".
            Request("");
            ViewResult result = (ViewResult)Controller().SeeDates();

            Assert.Equal(DayOfWeek.Sunday, ((DateTime)result.ViewData["StartOfWeek"]).DayOfWeek);
            Assert.Equal(DayOfWeek.Saturday, ((DateTime)result.ViewData["EndOfWeek"]).DayOfWeek);
            Assert.Equal("True", result.ViewData["ValidDay"]);
            Assert.Equal("True", result.ViewData["ValidSeason"]);
        }

        [Fact]
        public void UserDetailShowsAnAdminTheAdminBarAndTheUsers()
        {
            Request("CALLALIN_Voter=admin");
            ViewResult result = (ViewResult)Controller().UserDetail();

            Assert.Contains("<a href='/poll/seasonperiod'>manage season</a>", (string)result.ViewData["AdminControlBar"]);
            Assert.Contains("<td>User Name</td><td>admin</td>", (string)result.ViewData["UserDetail"]);
            // The model lists all four seed users in id order.
            Assert.Equal(new[] { "guest", "admin", "jdoe", "msmith" }, ((IList<User>)result.Model).Select(u => u.userName));
        }

        [Fact]
        public void UserDetailShowsAVoterFromTheCookieOrElseTheGuest()
        {
            Request("CALLALIN_Voter=jdoe");
            Controller().Vote(Ballot(1));

            // The cookie value holds the name as a key=value pair, as the site writes it.
            Request("", new HttpCookie("CALLALIN_Voter", "CALLALIN_Voter=jdoe"));
            ViewResult result = (ViewResult)Controller().UserDetail();
            // A voter gets no admin bar, and the one stored ballot counts as 25 votes.
            Assert.Null(result.ViewData["AdminControlBar"]);
            Assert.Contains("<td>Role</td><td>voter</td>", (string)result.ViewData["UserDetail"]);
            Assert.Contains("<td># of votes</td><td>25</td>", (string)result.ViewData["UserDetail"]);

            Request("");
            result = (ViewResult)Controller().UserDetail();
            Assert.Contains("<td>User Name</td><td>guest</td>", (string)result.ViewData["UserDetail"]);

            Request("CALLALIN_Voter=nobody");
            result = (ViewResult)Controller().UserDetail();
            // An unknown name gives a message but still the full list of four users.
            Assert.Equal("No User Found.", result.ViewData["UserDetail"]);
            Assert.Equal(4, ((IList<User>)result.Model).Count);
        }

        [Fact]
        public void EditUserGivesAnAdminTheUserAndTheRoles()
        {
            Request("u=jdoe&CALLALIN_Voter=admin");
            ViewResult result = Controller().EditUser();

            // An empty ViewName means the action's default view.
            Assert.Equal("", result.ViewName);
            Assert.Equal("jdoe", ((User)result.Model).userName);
            Assert.Equal(new[] { "admin", "voter" }, ((List<Role>)result.ViewData["RolesList"]).Select(r => r.Role1));
        }

        [Fact]
        public void EditUserTellsAVoterThatItIsNotAuthorized()
        {
            Request("u=admin&CALLALIN_Voter=jdoe");
            ViewResult result = Controller().EditUser();

            // A non-admin is sent to the UserDetail view with a message and the user list instead.
            Assert.Equal("UserDetail", result.ViewName);
            Assert.Contains("not authorized", (string)result.ViewData["PageMessage"]);
            Assert.Equal(4, ((IList<User>)result.Model).Count);
        }

        [Fact]
        public void UpdateUserSavesTheRoleOnlyForAnAdmin()
        {
            Request("CALLALIN_Voter=msmith");
            // Refused for a non-admin: user 4 keeps the voter role.
            ViewResult result = Controller().UpdateUser(new FormCollection { { "userName", "msmith" }, { "role", "admin" } });
            Assert.Equal("You are not authorized to edit a user.", result.ViewData["UpdateUserMessage"]);
            Assert.Equal("voter", new CALLALIN_Repository().GetUser(4).role);

            Request("CALLALIN_Voter=admin");
            result = Controller().UpdateUser(new FormCollection { { "userName", "jdoe" }, { "role", "admin" } });

            Assert.Equal("Successfully updated - jdoe", result.ViewData["UpdateUserMessage"]);
            // From an admin the change is stored: user 3 now has the admin role.
            Assert.Equal("admin", new CALLALIN_Repository().GetUser(3).role);
        }

        [Fact]
        public void VoteShowsTheBallotOnlyToAKnownUserOnAnOpenDayInTheSeason()
        {
            Request("CALLALIN_Voter=jdoe");
            ViewResult result = Controller().Vote();
            List<SelectListItem> teams = (List<SelectListItem>)result.ViewData["select_from"];
            Assert.Equal("", result.ViewName);
            // The ballot offers all 40 teams, first Alabama with id 1 as the option value.
            Assert.Equal(40, teams.Count);
            Assert.Equal(new[] { "Alabama", "1" }, new[] { teams[0].Text, teams[0].Value });

            Request("CALLALIN_Voter=nobody");
            result = Controller().Vote();
            // An unknown user is refused with its own message, even on an open day inside the
            // season.
            Assert.Equal("NoVote", result.ViewName);
            Assert.Equal("Not a valid user.", result.ViewData["NoVoteMessage"]);

            OpenOn(((DayOfWeek[])Enum.GetValues(typeof(DayOfWeek))).Where(day => day != DateTime.Now.DayOfWeek));
            Request("CALLALIN_Voter=jdoe");
            result = Controller().Vote();
            Assert.Equal("NoVote", result.ViewName);
            Assert.Contains("not an open vote day", (string)result.ViewData["NoVoteMessage"]);

            // Day and season both fail now, and the season message is the one shown.
            new CALLALIN_Repository().UpdateEndOfSeason(DateTime.Today.AddDays(-1));
            result = Controller().Vote();
            Assert.Equal("NoVote", result.ViewName);
            Assert.Contains("outside of the season", (string)result.ViewData["NoVoteMessage"]);
        }

        [Fact]
        public void VoteStoresTwentyFiveToOnePointsAndTheVoteSource()
        {
            Request("CALLALIN_Voter=jdoe");
            // An id that is not a number fails the count and stores nothing; the later total of 50
            // rows shows no vote from it was kept.
            ViewResult failed = Controller().Vote(new FormCollection { { "select_to", "1,Alabama" } });
            Assert.Equal("NoVote", failed.ViewName);
            Assert.Contains("Problem counting your ballot", (string)failed.ViewData["NoVoteMessage"]);

            Assert.Equal("VoteResult", Controller().Vote(Ballot(1)).ViewName);
            // The GASF_User cookie switches the stored source of the second ballot to GASF.
            Request("CALLALIN_Voter=msmith", new HttpCookie("GASF_User", "msmith"));
            Assert.Equal("VoteResult", Controller().Vote(Ballot(11)).ViewName);

            List<Vote> votes = new FootballPollEntities().Votes.OrderBy(v => v.id).ToList();
            Assert.Equal(50, votes.Count);
            // Points run 25 down to 1 in ballot order, so team 1 gets 25 and team 25 gets 1.
            Assert.Equal(Enumerable.Range(1, 25).Reverse(), votes.Take(25).Select(v => v.Points));
            Assert.Equal(Enumerable.Range(1, 25), votes.Take(25).Select(v => v.teamID));
            // Only the first team on user 3's ballot gets a first-place vote.
            Assert.Equal(new[] { 1, 0 }, votes.Where(v => v.UserID == 3).Select(v => v.FirstPlaceVotes).Distinct());
            Assert.Equal(new[] { "CALLALIN", "GASF" }, votes.Select(v => v.VoteSource.sourceName).Distinct());
            Assert.Equal("GASF", votes.Last().VoteSource.sourceName);
        }

        [Fact]
        public void SeasonPeriodShowsTheSeasonAndItsOpenDays()
        {
            Request("");
            ViewResult result = Controller().SeasonPeriod();

            // Both dates come back as DateTime.ToString of the values the constructor stored.
            Assert.Equal(DateTime.Today.AddDays(-7).ToString(), result.ViewData["SeasonStart"]);
            Assert.Equal(DateTime.Today.AddDays(7).ToString(), result.ViewData["SeasonEnd"]);
            Assert.Equal(7, ((string[])result.ViewData["AllowedDaysToVote"]).Length);
        }

        [Fact]
        public void UpdateSeasonStoresTheDatesGivenAsMonthDayYearOnlyForAnAdmin()
        {
            Request("CALLALIN_Voter=jdoe");
            // Dates are posted as month/day/year; a non-admin's post is refused and the start
            // stays as the constructor set it.
            ViewResult result = Controller().UpdateSeason(new FormCollection { { "SeasonStart", "8/29/2026" }, { "SeasonEnd", "1/12/2027" } });
            Assert.Equal("You are not authorized to change the season.", result.ViewData["PageMessage"]);
            Assert.Equal(DateTime.Today.AddDays(-7), new CALLALIN_Repository().GetStartOfSeason());

            Request("CALLALIN_Voter=admin");
            result = Controller().UpdateSeason(new FormCollection { { "SeasonStart", "8/29/2026" }, { "SeasonEnd", "1/12/2027" } });

            // The flag is a boxed bool, not a string as in SeeDates.
            Assert.Equal(true, result.ViewData["SeasonIsUpdated"]);
            CALLALIN_Repository dr = new CALLALIN_Repository();
            Assert.Equal(new DateTime(2026, 8, 29), dr.GetStartOfSeason());
            Assert.Equal(new DateTime(2027, 1, 12), dr.GetEndOfSeason());
        }
    }
}
