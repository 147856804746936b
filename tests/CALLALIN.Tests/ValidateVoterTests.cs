/*
 * Checks how a request becomes a valid voter: by the CALLALIN_Voter or GASF_User cookie, or by
 * name, which also writes the cookie; also checks which names have the admin role.
 */
using System;
using System.Web;
using CALLALIN.Services;
using Xunit;

namespace CALLALIN.Tests
{
    public class ValidateVoterTests : PollDatabaseTest
    {
        [Fact]
        public void AValidVoterCarriesTheCALLALINOrTheGASFCookie()
        {
            Request("");
            Assert.False(ValidateVoter.IsValidVoter());

            Request("", new HttpCookie("CALLALIN_Voter", "CALLALIN_Voter=jdoe"));
            Assert.True(ValidateVoter.IsValidVoter());
            // The answer is kept in the session under IsValidVoter plus the cookie's value.
            Assert.Equal("true", HttpContext.Current.Session["IsValidVoterCALLALIN_Voter=jdoe"]);

            Request("", new HttpCookie("GASF_User", "msmith"));
            Assert.True(ValidateVoter.IsValidVoter());
            // A GASF_User cookie is turned into a CALLALIN_Voter response cookie holding the same
            // name.
            Assert.Equal("msmith", HttpContext.Current.Response.Cookies["CALLALIN_Voter"].Values["CALLALIN_Voter"]);
        }

        [Fact]
        public void AValidVoterByNameGetsTheCALLALINCookieForAWeek()
        {
            Request("");
            Assert.True(ValidateVoter.IsValidVoter("jdoe"));

            HttpCookie cookie = HttpContext.Current.Response.Cookies["CALLALIN_Voter"];
            Assert.Equal("CALLALIN_Voter=jdoe", cookie.Value);
            // The cookie expires about seven days on.
            Assert.InRange(cookie.Expires, DateTime.Now.AddDays(6), DateTime.Now.AddDays(7));
        }

        [Fact]
        public void OnlyAUserWithTheAdminRoleIsAdmin()
        {
            Request("");
            Assert.True(ValidateVoter.IsUserAdmin("admin"));
            Assert.False(ValidateVoter.IsUserAdmin("jdoe"));
            Assert.False(ValidateVoter.IsUserAdmin("nobody"));
        }
    }
}
