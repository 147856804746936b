/*
 * Serves the poll site's pages: the weekly ranking, the current user's details, admin editing of
 * users and the season, and ballot casting. Each action creates its own CALLALIN_Repository and
 * identifies the voter from the request through it. It then either builds HTML strings into
 * ViewData or passes lists to the view. Both Vote actions check their gates in the same order:
 * season window, then allowed weekday, then a known user. The admin actions compare the current
 * user's trimmed role with "admin" before showing or changing anything.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using CALLALIN.Models;
using System.Data.SqlClient;
using CALLALIN.Services;





namespace CALLALIN.Controllers
{
    public class PollController : Controller
    {

        #region Poll Controllers

        /// <summary>
        /// Rank numbers come from loop position, not from the data, so the order of the query's
        /// rows decides who is first. The top 25 teams fill a table, teams 26 to 40 become an
        /// inline "name(points), " list, and any team past 40 is dropped.
        /// </summary>
        public ActionResult Index()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            IList<RankedTeams> poll = dr.GetCurrentPoll();
            string sFP;
            int index = 1;
            StringBuilder _htmlTopTwentyFivePoll = new StringBuilder();
            StringBuilder _htmlNextPoll = new StringBuilder();


            // The div opened here is closed by the tail of _htmlNextPoll, so the two builders must
            // be joined in this order at the end.
            _htmlTopTwentyFivePoll.Append("<div class='ContentHolder'>");
            _htmlTopTwentyFivePoll.Append("<table  class='Table' width='100%' border='0' cellpadding='3' cellspacing='1'><tr><td colspan='4' align='center' class='TitleRow'><span class='headerRed' style='color:#ffffff'><b>ZALVIFEN POLL</b></span></td></tr><tr class='HeaderRow'><td  ><b>Rank</b></td><td ><b>Team</b></td><td ><b>Points</b></td><td ><b>First Place Votes</b></td></tr>");
            foreach (RankedTeams p in poll)
            {
                // index starts at 1, so positions 1 through 25 go into the table and every later
                // position goes to the overflow list.
                if (index < 26)
                {
                    // A zero or missing first-place count leaves the cell empty; a count of 3
                    // shows as [3].
                    if (p.FP > 0 && p.FP != null)
                    {

                        sFP = "[" + p.FP.ToString() + "]";

                    }
                    else
                    {
                        sFP = "";
                    }
                    // Row classes alternate by parity: rank 1 gets RowStyle1 and rank 2 gets
                    // RowStyle0.
                    _htmlTopTwentyFivePoll.Append("<tr class='RowStyle" + (index % 2).ToString() + "'>");
                    _htmlTopTwentyFivePoll.Append("<td>" + index.ToString() + ".&nbsp; </td>");
                    _htmlTopTwentyFivePoll.Append("<td>" + p.teamName + "</td>");
                    _htmlTopTwentyFivePoll.Append("<td>" + p.Points.ToString() + "</td>");
                    _htmlTopTwentyFivePoll.Append("<td>" + sFP + "</td>");
                    _htmlTopTwentyFivePoll.Append("</tr>");


                }
                else
                {
                    // Every entry ends with a comma and a space, including the last one.
                    _htmlNextPoll.Append("<span class='xsmalltext'>" + p.teamName + "(" + p.Points.ToString() + ")</span>, ");
                }

                // The check runs after the 40th team has been appended, so at most 40 teams are
                // rendered: 25 in the table and 15 in the list.
                if (index == 40) { break; }
                index++;
            }

            _htmlTopTwentyFivePoll.Append("</table></br>");
            _htmlNextPoll.Append("</div>");



            ViewData["Poll"] = _htmlTopTwentyFivePoll.ToString() + _htmlNextPoll.ToString();
            return View();
        }

        /// <summary>
        /// Exposes the current Sunday-to-Saturday window and the results of the weekday and season
        /// checks to the view as strings.
        /// </summary>
        public ActionResult SeeDates()
        {
            ViewData["StartOfWeek"] = PeriodValidator.GetThisWeekStart();
            ViewData["EndOfWeek"] = PeriodValidator.GetThisWeekEnd();
            ViewData["ValidDay"] = PeriodValidator.IsTodayValid().ToString();
            ViewData["ValidSeason"] = PeriodValidator.IsTodayInSeason().ToString();
            return View();
        }


        #endregion

        #region User Controllers

        /// <summary>
        /// The voter comes from GetCurrentUser, not from the UserId argument. A lookup failure
        /// returns the view with no model. An unknown voter returns the full user list with a
        /// notice. A known voter gets a detail table plus the user list.
        /// </summary>
        public ActionResult UserDetail(int UserId = 2)
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            User u;
            try
            {
                u = dr.GetCurrentUser();
            }
            catch (Exception)
            {
                ViewData["PageMessage"] += "Problem retrieving user.  :(";
                return View();
            }
            if (u == null)
            {
                ViewData["UserDetail"] = "No User Found.";
                return View(dr.GetUserList());
            }


                // Admins also get links to the create-user, edit-votes and season pages.
                if (u.role.Trim() == "admin")
                {
                    StringBuilder _htmlControlBar = new StringBuilder();            
                _htmlControlBar.Append("<div align='center'><a href='/poll/createuser'>create new user</a> | <a href='/poll/editvotes'>edit votes</a> | <a href='/poll/seasonperiod'>manage season</a></div>");
                ViewData["AdminControlBar"] = _htmlControlBar.ToString();
                }
            // A user with a negative id falls through to a view with no model and no detail table.
            if (u.id >= 0)
            {
                StringBuilder _htmlUserDetail = new StringBuilder();

                _htmlUserDetail.Append("<div class='formWrapper'>");
                _htmlUserDetail.Append("<table  class='cellborder' width='100%' border='0' cellpadding='3' cellspacing='1'>");
                _htmlUserDetail.Append("<tr><td colspan='2' align='center' class='TitleRow'><span class='midRed' style='color:#ffffff'><b>Current User Detail</b></span></td></tr>");
                _htmlUserDetail.Append("<tr valign='top'>");
                _htmlUserDetail.Append("<td>User Name</td>");
                _htmlUserDetail.Append("<td>" + u.userName + "</td>");
                _htmlUserDetail.Append("</tr>");



                _htmlUserDetail.Append("<tr valign='top'>");
                _htmlUserDetail.Append("<td>Role</td>");
                _htmlUserDetail.Append("<td>" + u.role + "</td>");
                _htmlUserDetail.Append("</tr>");


                _htmlUserDetail.Append("<tr valign='top'>");
                _htmlUserDetail.Append("<td># of votes</td>");
                // Each ballot entry is stored as its own Vote, so one full ballot of 25 teams
                // counts as 25 here.
                _htmlUserDetail.Append("<td>" + u.Votes.Count() + "</td>");
                _htmlUserDetail.Append("</tr>");


                _htmlUserDetail.Append("<tr valign='top'>");
                _htmlUserDetail.Append("<td>Most Recent Vote</td>");
                // Shows DateTime.MinValue when the user has no votes, because the repository
                // starts from the default date.
                _htmlUserDetail.Append("<td>" + dr.GetMostRecentVoteDateByUser(u.userName).ToString() + "</td>");
                _htmlUserDetail.Append("</tr>");


                _htmlUserDetail.Append("</table>");
                _htmlUserDetail.Append("</div>");
                if (u != null)
                {
                    ViewData["UserDetail"] = _htmlUserDetail.ToString();
                }
                else
                {
                    ViewData["UserDetail"] = "No User Found.";
                }


                //*  User List  *//
                IList<User> users = dr.GetUserList();
                return View(users);
            }
            return View();
        
        }


        /// <summary>
        /// Only admins reach the edit form. The target user is named by the u query parameter and
        /// loaded without touching the cookie, and the roles list goes to the view through
        /// ViewData.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ViewResult EditUser()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();

            //*  User List  *//
            User cUser;
            IList<User> users;
            try
            {
                cUser = dr.GetCurrentUser();
                // A null current user makes this line throw, which lands in the catch below and
                // shows the user list with the exception text.
                if (cUser.role.Trim() != "admin")
                {
                    ViewData["PageMessage"] = "You are not authorized to edit a user.<br />";
                    users = dr.GetUserList();
                    return View("UserDetail",users);
                }

                User uToEdit = dr.GetCurrentUser(Request.QueryString["u"], false);

                List<Role> rL = dr.GetRolesList();

                ViewData["RolesList"] = rL;

                return View(uToEdit);
            }
            catch (Exception ex)
            {
                ViewData["PageMessage"] = "Problem updating user.  :( <br />"+ex.Message;
                users = dr.GetUserList();
                return View("UserDetail", users);//*  User List  *//

            }
 
        }


        /// <summary>
        /// The user is found by the submitted name and then given that same name back, so in effect
        /// only the role changes before UpdateUser saves the row by id.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ViewResult UpdateUser(FormCollection fc)
        {
            if (!ModelState.IsValid)
                return View();

            try
            {
                CALLALIN_Repository dr = new CALLALIN_Repository();
                User cUser = dr.GetCurrentUser();
                // The null test comes first, so a missing voter gets the not-authorized message
                // rather than an exception.
                if (cUser == null || cUser.role.Trim() != "admin")
                {
                    ViewData["UpdateUserMessage"] = "You are not authorized to edit a user.";
                    return View();
                }
                // A missing form field makes Trim throw; the catch then reports failure using the
                // raw field value.
                String userName = fc["userName"].Trim();
                String role = fc["role"].Trim();

                User us = dr.GetCurrentUser(userName, false);//false to keep from setting cookie.

                us.role = role;
                us.userName = userName;


                if (dr.UpdateUser(us))
                {
                    ViewData["UpdateUserMessage"] = "Successfully updated - " + us.userName;
                }
                else
                {
                    ViewData["UpdateUserMessage"] = "We were unable to update the user - " + us.userName;
                }
            }
            catch (Exception)
            {
                ViewData["UpdateUserMessage"] = "We were unable to update the user - " + fc["userName"];
                return View();

            }

            return View();
        }





        #endregion
        #region Vote
        /// <summary>
        /// The ballot is shown only when all three gates pass. They are checked in order, so the
        /// season message wins over the weekday message. The team picker is built from every team,
        /// ordered by name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ViewResult Vote()
        {


            CALLALIN_Repository dr = new CALLALIN_Repository();

            if (!PeriodValidator.IsTodayInSeason())
            {
                ViewData["NoVoteMessage"] = "Today is outside of the season period for voting.";
                return View("NoVote");
            }

            if (!PeriodValidator.IsTodayValid())
            {
                ViewData["NoVoteMessage"] = "Today is not an open vote day, please try again on a different day.";
                return View("NoVote");
            }


            User thisUser = dr.GetCurrentUser();
            if (thisUser == null)
            {
                ViewData["NoVoteMessage"] = "Not a valid user.";
                return View("NoVote");
            }

            ViewData["select_from"] = GenerateSelectFrom();



            return View();
        }
        /// <summary>
        /// The gates are repeated here because a post can arrive without the form page having been
        /// shown first.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ViewResult Vote(FormCollection fc)
        {
            if (!ModelState.IsValid)
                return View();
            try
            {
                CALLALIN_Repository dr = new CALLALIN_Repository();
                if (!PeriodValidator.IsTodayInSeason())
                {
                    ViewData["NoVoteMessage"] = "Today is outside of the season period for voting.";
                    return View("NoVote");
                }
                if (!PeriodValidator.IsTodayValid())
                {
                    ViewData["NoVoteMessage"] = "Today is not an open vote day, please try again on a different day.";
                    return View("NoVote");
                }

                User thisUser = dr.GetCurrentUser();
                if (thisUser == null)
                {
                    ViewData["NoVoteMessage"] = "Not a valid user.";
                    return View("NoVote");
                }
                // select_to carries team ids in ranked order, comma-separated, for example
                // "12,7,3".
                String _vote = fc["select_to"];
                String[] _teamIDs = _vote.Split(',');

                int iTID;
                // Points start at 25 and drop by one per team. In the example, team 12 gets 25
                // points and the only first-place vote, 7 gets 24 and 3 gets 23.
                int iPoints = 25;
                Boolean FirstPlaceVote = true;

                List<Vote> _votes = new List<Vote>();

                if (thisUser.id > 0)
                {
                    foreach (string _teamID in _teamIDs)
                    {
                        // A non-numeric id throws here, so the whole ballot ends in the catch
                        // before anything is saved.
                        iTID = Convert.ToInt32(_teamID);
                        Vote thisVote = new Vote();
                        thisVote.teamID = iTID;
                        thisVote.Points = iPoints;
                        thisVote.UserID = thisUser.id;
                        thisVote.Date = DateTime.Now;
                        if (FirstPlaceVote)
                            { thisVote.FirstPlaceVotes = 1; FirstPlaceVote = false; }

                        thisVote.VoteSourceID = IdentifySource.GetVoteSource();
                        
                        _votes.Add(thisVote);

                            // After the entry worth 1 point is added the loop stops, so at most 25
                            // teams are recorded and any extra ids are skipped. A repeated id
                            // produces a separate vote for each occurrence.
                            if (iPoints > 1)
                            {
                                iPoints--;
                            }
                            else
                            {
                                break;
                            }
                       
                    }

                    // The whole ballot is handed to the repository in a single call.
                    dr.AddVote(_votes);
                    return View("VoteResult");
                }
                else
                {
                    return View("NoVote");
                }
            }
            catch (Exception ex)
            {
                ViewData["NoVoteMessage"] = "Problem counting your ballot.  :( " + ex.Message;
                return View("NoVote");
            }
           
        }
        #endregion

        #region Season Controllers
        /*  SEASON  */
        public ViewResult SeasonPeriod()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();

            // Only season 1 is read and edited here. The allowed days are the entries of its
            // comma-separated day list.
            DateTime startDate = dr.GetStartOfSeason(1);
            DateTime endDate = dr.GetEndOfSeason(1);
            string[] aDaysToVote = dr.GetAllowedDaysToVote();

            ViewData["SeasonStart"] = startDate.ToString();
            ViewData["SeasonEnd"] = endDate.ToString();
            ViewData["AllowedDaysToVote"] = aDaysToVote;

           return View();
        }

        /*  END  SEASON  */
        /*  SEASON  */
        [AcceptVerbs(HttpVerbs.Post)]
        public ViewResult UpdateSeason(FormCollection fc)
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();

            // The submitted strings are echoed back to the view even when the update is refused or
            // fails.
            String SeasonStart = fc["SeasonStart"];
            String SeasonEnd = fc["SeasonEnd"];
            ViewData["sentStartDate"] = SeasonStart;
            ViewData["sentEndDate"] = SeasonEnd;
            User cUser = dr.GetCurrentUser();
            if (cUser == null || cUser.role.Trim() != "admin")
            {
                ViewData["PageMessage"] = "You are not authorized to change the season.";
                return View();
            }

            try
            {
                // Dates are read as month/day/year: the third part is the year, the first the
                // month and the second the day. Fewer than three parts, non-numbers or an
                // impossible date throw, and the flag is set to false.
                String[] startDates = SeasonStart.Split('/');
                DateTime startDate = new DateTime(int.Parse(startDates[2]), int.Parse(startDates[0]), int.Parse(startDates[1]));
                // The start date is saved before the end date is parsed, so a bad end date still
                // leaves the new start stored.
                ViewData["SeasonIsUpdated"] = dr.UpdateStartOfSeason(startDate);
            

                String[] endDates = SeasonEnd.Split('/');
                DateTime endDate = new DateTime(int.Parse(endDates[2]), int.Parse(endDates[0]), int.Parse(endDates[1]));
                // The non-short-circuit & makes the end update run even when the start update
                // returned false; the flag is true only if both saves succeeded.
                ViewData["SeasonIsUpdated"] = (bool)ViewData["SeasonIsUpdated"] & dr.UpdateEndOfSeason(endDate);
            }
            catch (Exception)
            {
                ViewData["SeasonIsUpdated"] = false;
            }

            // Both dates are re-read so the view shows what is stored, not what was submitted.
            DateTime firstDate = dr.GetStartOfSeason(1);
            DateTime secondDate = dr.GetEndOfSeason(1);

            ViewData["SeasonStart"] = firstDate.ToString();
            ViewData["SeasonEnd"] = secondDate.ToString();


            return View();
        }
        /*  END  SEASON  */
        #endregion
        static List<SelectListItem> GenerateSelectFrom()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            var teams = dr.FindAllTeams();
            List<SelectListItem> li = new List<SelectListItem>();
            foreach (Team t in teams)
            {
                SelectListItem item = new SelectListItem();
                item.Text = t.teamName;
                
                // The option value is the team id, the same kind of value the Vote post converts
                // from select_to.
                item.Value = t.id.ToString();
                li.Add(item);

              
             }
           return li;
        }
        /// <summary>
        /// Combines the season, weekday and voter checks into one boolean. &amp;&amp; evaluates
        /// them left to right, so the user lookup runs only when both date checks pass.
        /// </summary>
        static bool IsItOKToVote()
        {
            CALLALIN_Repository dr = new CALLALIN_Repository();
            bool bOk = PeriodValidator.IsTodayInSeason() && PeriodValidator.IsTodayValid() && ValidateVoter.IsValidVoter(dr.GetCurrentUser().userName);

            return bOk;
        }

    }
}
