using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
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
