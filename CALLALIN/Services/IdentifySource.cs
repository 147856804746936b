/*
 * Finds the VoteSources id for the current request: the source named GASF when a GASF_User cookie
 * is present, otherwise the one named CALLALIN.
 */
using System;
using System.Linq;
using System.Web;

namespace CALLALIN.Services
{
    public class IdentifySource
    {
        public static int? GetVoteSource()
        {
            //a ballot from a signed-in GASF user came through the partner site.
            string sourceName = "CALLALIN";
            if (HttpContext.Current.Request.Cookies["GASF_User"] != null)
            {
                sourceName = "GASF";
            }
            FootballPollEntities fpE = new FootballPollEntities();
            // The cast to int? makes FirstOrDefault give null rather than 0 when no row has that
            // name.
            return fpE.VoteSources.Where(VoteSource => VoteSource.sourceName == sourceName).Select(VoteSource => (int?)VoteSource.id).FirstOrDefault();
        }
    }
}
