using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using CALLALIN.Controllers;
using Xunit;

namespace CALLALIN.Tests
{
    // DataDirectory and HttpContext.Current are process-wide: the classes that use them run one at a time, in this collection.
    [CollectionDefinition("PollDatabase")]
    public class PollDatabaseCollection { }

    // Each test gets a poll database made fresh from App_Data/FootballPoll.sql, where |DataDirectory| points.
    [Collection("PollDatabase")]
    public abstract class PollDatabaseTest
    {
        protected PollDatabaseTest()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CALLALIN.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder + Path.DirectorySeparatorChar);
            // Once System.Web starts, Mono reads the configuration of a hosted application at .appPath: this folder's
            // Web.config, a copy of App.config.
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FootballPoll.sql"));
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + Path.Combine(folder, "FootballPoll.db")))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(script, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        // Makes HttpContext.Current a request as ASP.NET hands it to the site: query string, cookies, a response and a session.
        protected static void Request(string query, params HttpCookie[] cookies)
        {
            HttpRequest request = new HttpRequest("", "http://127.0.0.1/Poll", query);
            foreach (HttpCookie cookie in cookies)
            {
                request.Cookies.Add(cookie);
            }
            HttpContext context = new HttpContext(request, new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("session", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
        }

        // The controller as MVC runs it, over the current request.
        protected static PollController Controller()
        {
            PollController controller = new PollController();
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(HttpContext.Current), new RouteData(), controller);
            return controller;
        }

        // Opens voting on these days only, written as the seed data writes them.
        protected static void OpenOn(IEnumerable<DayOfWeek> days)
        {
            FootballPollEntities fpE = new FootballPollEntities();
            fpE.VotingPeriods.Single(p => p.id == 1).vDaysOpen = string.Join(", ", days);
            fpE.SaveChanges();
        }

        protected static Vote Vote(int teamID, int points, int userID, DateTime date, int firstPlaceVotes = 0)
        {
            return new Vote { teamID = teamID, Points = points, UserID = userID, Date = date, FirstPlaceVotes = firstPlaceVotes };
        }
    }
}
