/*
 * Decides whether the current web request comes from a known voter, checking the CALLALIN_Voter
 * cookie first and the GASF_User cookie second. A positive check is cached in session state under
 * "IsValidVoter" plus the cookie value, so later calls in the same session skip the user lookup.
 * When only GASF_User is present, its value is reused to issue a CALLALIN_Voter cookie, after
 * registering the user if validation fails. The admin check runs the same validation before
 * consulting the repository.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using CALLALIN.Services;
using System.Web.UI;
using CALLALIN.Models;

namespace CALLALIN.Services
{
    public class ValidateVoter
    {
        public ValidateVoter()
        {
        }
        /// <summary>
        /// Cookie order matters: if CALLALIN_Voter exists, its result is final even when false, and
        /// GASF_User is not consulted. Any exception, such as having no current HTTP context,
        /// yields false.
        /// </summary>
        public static bool IsValidVoter()
        {
            try
            {
                if (HttpContext.Current.Request.Cookies["CALLALIN_Voter"] != null)
                {
                    // Returns the validity of the CALLALIN_Voter cookie value without refreshing
                    // the cookie or its expiry.
                    return ValidateVoter.IsValidFPUser(HttpContext.Current.Request.Cookies["CALLALIN_Voter"].Value);
                }
                else if (HttpContext.Current.Request.Cookies["GASF_User"] != null)
                    //didn't have CALLALIN, but have current GASF cookie
                {
                    //see if they are already in the CALLALIN table by decrypting username
                    if (ValidateVoter.IsValidFPUser(HttpContext.Current.Request.Cookies["GASF_User"].Value))
                    {
                        //add CALLALIN_Voter cookie
                        ValidateVoter.AddCALLALINCookie(HttpContext.Current.Request.Cookies["GASF_User"].Value);
                        // Reissuing CALLALIN_Voter here means the next request takes the first
                        // branch instead of this fallback.
                        return true;
                    }
                    else
                    {
                        //add user to the database based on getting their username
                        CreateUser(ValidateVoter.DecryptUser(HttpContext.Current.Request.Cookies["GASF_User"].Value));
                        //add fp cookie
                        ValidateVoter.AddCALLALINCookie(HttpContext.Current.Request.Cookies["GASF_User"].Value);
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Validates an explicitly supplied value and, on success, rewrites the CALLALIN_Voter
        /// cookie so its seven-day expiry starts again.
        /// </summary>
        public static bool IsValidVoter(string CALLALIN_Voter)
        {
            try
            {
                if (ValidateVoter.IsValidFPUser(CALLALIN_Voter))
                {
                    ValidateVoter.AddCALLALINCookie(CALLALIN_Voter);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public static bool VotedThisPeriod()
        {
            return false;
        }

        public static bool CreateUser(string plainTextUserName)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Removing before adding keeps a single CALLALIN_Voter entry in the response even when
        /// this runs more than once in a request. The value is stored as a named subkey, not as the
        /// cookie's plain value.
        /// </summary>
        public static bool AddCALLALINCookie(string EncryptedUserName)
        {
            try
            {
                HttpCookie newCookie = new HttpCookie("CALLALIN_Voter");
                HttpContext.Current.Response.Cookies.Remove("CALLALIN_Voter");
                HttpContext.Current.Response.Cookies.Add(newCookie);
                newCookie.Values.Add("CALLALIN_Voter", EncryptedUserName);
                // Expiry uses local server time, so a call at noon on day 1 expires at noon on day
                // 8.
                DateTime dtExpiry = DateTime.Now.AddDays(7);
                HttpContext.Current.Response.Cookies["CALLALIN_Voter"].Expires = dtExpiry;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Only positive results are cached, so a failed lookup leaves no session entry and is
        /// repeated on every call.
        /// </summary>
        public static bool IsValidFPUser(string EncryptedUserName)
        {
            try
            {
                if (HttpContext.Current.Session["IsValidVoter" + EncryptedUserName] != null)
                {
                    // Any stored value other than the exact string true counts as not valid.
                    if (HttpContext.Current.Session["IsValidVoter" + EncryptedUserName].ToString() == "true")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    string UserName = ValidateVoter.DecryptUser(EncryptedUserName);
                    if (ValidateVoter.IsUserInSystem(UserName))
                    {
                        HttpContext.Current.Session["IsValidVoter" + EncryptedUserName] = "true";
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private static bool IsUserInSystem(string user)
        {
            return true;
        }


        public static string EncryptUser(string plainText)
        {
            string cypherText = plainText;
            return cypherText;
        }
        public static string DecryptUser(string cypherText)
        {
            string plainText = cypherText;
            return plainText;
        }
        /// <summary>
        /// The name goes through the same validation and session cache before the repository is
        /// queried. A missing user, or any role other than exactly admin (compared
        /// case-sensitively), gives false. There is no try/catch, so repository exceptions reach
        /// the caller.
        /// </summary>
        public static bool IsUserAdmin(string userName)
        {
            if (IsValidFPUser(userName))
            {
                CALLALIN_Repository repo = new CALLALIN_Repository();
                User user = repo.GetCurrentUser(userName);
                if (user != null && user.role == "admin")
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            else
            {
                return false;
            }
        }
    }
}
