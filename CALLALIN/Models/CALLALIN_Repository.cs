/*
 * Wraps one Entity Framework context per instance and gives the controllers and PeriodValidator
 * their queries and saves: users and roles, the weekly ranking, teams, ballots and the
 * voting-period row. The current voter is taken from the CALLALIN_Voter cookie or query parameter,
 * checked through ValidateVoter, and then resolved from name to id to User. Overloads without a
 * season argument use season 1. Many methods catch exceptions and return null, -1, false or a
 * fallback date, so callers must check results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using CALLALIN.Services;




namespace CALLALIN.Models
{
    public class CALLALIN_Repository
    {
        /// <summary>
        /// Every query and SaveChanges on one repository goes through this context, so SaveChanges
        /// commits whatever this instance has tracked so far.
        /// </summary>
        FootballPollEntities fpE = new FootballPollEntities();

        public User GetUser(int UserID)
        {
            try
            {
                // FirstOrDefault gives null when no user has the id.
                return fpE.Users.Where(User => User.id == UserID).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public Boolean UpdateUser(User thisUser)
        {
            try
            {
                // Single throws when no row or more than one row has the id; that and any save
                // failure both come back as false.
                var _thisUser = fpE.Users.Where(Users => Users.id == thisUser.id).Single();
                _thisUser.userName = thisUser.userName;
                _thisUser.role = thisUser.role;
                fpE.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public int GetUserID()
        {
            // The null-conditional read passes null on when the cookie is absent.
            String userCookie = System.Web.HttpContext.Current.Request.Cookies["CALLALIN_Voter"]?.Values["CALLALIN_Voter"];
            return GetUserID(userCookie);
        }

        public int GetUserID(string UserName)
        {
            try
            {
                // First throws when no user has the name, and that is turned into -1.
                return fpE.Users.Where(Users => Users.userName == UserName).Select(Users => Users.id).First();
            }
            catch (Exception)
            {
                return -1;
            }

        }

        public IList<User> GetUserList()
        {
            return fpE.Users.ToList();
        }

        public IList<RankedTeams> GetCurrentPoll(DateTime startDate, DateTime endDate)
        {
            return fpE.GetCurrentTeamRankedByPoints(startDate, endDate).ToList();
        }

        public IList<RankedTeams> GetCurrentPoll()
        {
            // The ranking window is the current Sunday-to-Saturday week, with both ends at
            // midnight.
            DateTime startDate = PeriodValidator.GetThisWeekStart();                
            DateTime endDate   = PeriodValidator.GetThisWeekEnd();
            return (this.GetCurrentPoll(startDate, endDate));
        }

        public IQueryable<Team> FindAllTeams()
        {
            try
            {
                // The ordered query is returned unexecuted and runs when the caller enumerates it.
                return fpE.Teams.OrderBy(t => t.teamName);
            }
            catch (Exception)
            {
                return null;
            }
            
        }
        public Boolean AddVote(List<Vote> thisVoteSet)
        {
            try
            {
                
                // All votes are queued on the context and written by a single SaveChanges; any
                // exception gives false.
                foreach (Vote thisVote in thisVoteSet)
                {
                    fpE.AddToVotes(thisVote);
                }
                fpE.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string[] GetAllowedDaysToVote(int season)
        {
            //returns the days of the week that are open for voting.
            string daysToVote = fpE.VotingPeriods.Where(VotingPeriod => VotingPeriod.id == season).Select(VotingPeriod => VotingPeriod.vDaysOpen).FirstOrDefault();
            // vDaysOpen is a comma-separated list of weekday names. With no row for the season it
            // is null, and Split throws to the caller.
            return daysToVote.Split(',');
        }

        public string[] GetAllowedDaysToVote()
        {
            //Defults to the first season, for when there is only one.
            return GetAllowedDaysToVote(1);
        }

        public DateTime GetStartOfSeason(int season)
        {
            //returns the starting date of a given season.
            DateTime CurrentSeasonStart = fpE.VotingPeriods.Where(VotingPeriod => VotingPeriod.id == season).Select(VotingPeriod => VotingPeriod.vPeriodStart).FirstOrDefault();
            // With no matching row, FirstOrDefault yields DateTime.MinValue instead of throwing;
            // GetEndOfSeason behaves the same way.
            return CurrentSeasonStart;
        }
        public DateTime GetStartOfSeason()
        {
            //Defults to the first season, for when there is only one.
            return GetStartOfSeason(1);
        }
        public DateTime GetEndOfSeason(int season)
        {
            //returns the ending date of a given season.
            DateTime CurrentSeasonEnd = fpE.VotingPeriods.Where(VotingPeriod => VotingPeriod.id == season).Select(VotingPeriod => VotingPeriod.vPeriodEnd).FirstOrDefault();
            return CurrentSeasonEnd;
        }
        public DateTime GetEndOfSeason()
        {
            //Defults to the first season, for when there is only one.
            return GetEndOfSeason(1);
        }
        public Boolean UpdateStartOfSeason(DateTime startDate)
        {
            //Defults to the first season, for when there is only one.
            return UpdateStartOfSeason(startDate, 1);
        }
        /// <summary>
        /// Returns false when the season row is missing or duplicated, which makes Single throw, or
        /// when the save fails. UpdateEndOfSeason below works the same way for vPeriodEnd.
        /// </summary>
        public Boolean UpdateStartOfSeason(DateTime startDate, int season)
        {
            try
            {
                //*  Update new Season Start Date.  *//
                var _votingPeriod = fpE.VotingPeriods.Where(VotingPeriod => VotingPeriod.id == season).Single();
                _votingPeriod.vPeriodStart = startDate;
                fpE.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public Boolean UpdateEndOfSeason(DateTime endDate)
        {
            //Defults to the first season, for when there is only one.
            return UpdateEndOfSeason(endDate, 1);
        }
        public Boolean UpdateEndOfSeason(DateTime endDate, int season)
        {
            try
            {
                //*  Update new Season End Date.  *//
                var _votingPeriod = fpE.VotingPeriods.Where(VotingPeriod => VotingPeriod.id == season).Single();
                _votingPeriod.vPeriodEnd = endDate;
                fpE.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public User GetCurrentUser()
        {
            string CALLALIN_voterName = string.Empty;
            try
            {
                // Takes the part after '=' in the cookie value, so "CALLALIN_Voter=x" yields "x".
                // A value without '=' throws, the exception is swallowed, and the name stays
                // empty.
                if (System.Web.HttpContext.Current.Request.Cookies["CALLALIN_Voter"] != null)
                {
                    if (System.Web.HttpContext.Current.Request.Cookies["CALLALIN_Voter"].Value.Length > 0)
                    {
                        String cookieValue = System.Web.HttpContext.Current.Request.Cookies["CALLALIN_Voter"].Value;
                        CALLALIN_voterName = cookieValue.Split('=')[1];
                    }
                }
            }
            catch (Exception)
            {
            }


            // A CALLALIN_Voter query parameter overrides whatever the cookie gave.
            if (System.Web.HttpContext.Current.Request.QueryString.Keys.Count > 0)
            {
                if (System.Web.HttpContext.Current.Request.QueryString["CALLALIN_Voter"] != null)
                {
                    CALLALIN_voterName = System.Web.HttpContext.Current.Request.QueryString["CALLALIN_Voter"];
                }

            }
            // With neither source, the lookup runs for "guest".
            if (CALLALIN_voterName.Length == 0)
            {
                CALLALIN_voterName = "guest";
            }


            // Uses the overload with SetUserCookie true, so AddCALLALINCookie is called for the
            // name whenever it validates.
            return GetCurrentUser(CALLALIN_voterName);
        }

        public User GetCurrentUser(string sCALLALIN_voterName)
        {
            return GetCurrentUser(sCALLALIN_voterName, true);
        }

        /// <summary>
        /// The name goes through ValidateVoter.EncryptUser, and IsValidFPUser judges the result. A
        /// rejected name returns null without any user lookup. An accepted name is resolved to an
        /// id and then to a User; an unknown name passes -1 on to GetUser.
        /// </summary>
        public User GetCurrentUser(string sCALLALIN_voterName, Boolean SetUserCookie)
        {
            string CALLALIN_voterId = ValidateVoter.EncryptUser(sCALLALIN_voterName);


            if (ValidateVoter.IsValidFPUser(CALLALIN_voterId))
            {
                try
                {
                    if (SetUserCookie)
                    {
                        ValidateVoter.AddCALLALINCookie(sCALLALIN_voterName);
                    }
                    return GetUser(GetUserID(sCALLALIN_voterName));
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        public DateTime GetMostRecentVoteDateByUser(string userName)
        {


            
            DateTime mostRecentVote = new DateTime();

            try
            {
                // Keeps the DATE of the last row returned, so the result depends on the
                // procedure's row order; with no rows it stays DateTime.MinValue. A null name or a
                // query failure returns a fixed fallback date instead.
                List<MostRecentVoteByUser> votes = fpE.GetMostRecentVoteByUserName(userName.Trim()).ToList();
                foreach (MostRecentVoteByUser v in votes)
                {
                    mostRecentVote = v.DATE;
                }
                



            }
            catch (Exception)
            {
                return DateTime.Parse("10-10-1999");
            }
            return mostRecentVote;

        }

        internal List<Role> GetRolesList()
        {
            // Reads roles through its own new context rather than fpE.
            FootballPollEntities fp = new FootballPollEntities();
            return fp.Roles.ToList();
            
        }
    }
}
