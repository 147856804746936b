/*
 * Code-behind for the shared master page: declares its head and MainContent placeholders, and
 * Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CALLALIN.Models;


namespace CALLALIN.Views.Shared
{
	public class PollMaster : System.Web.UI.MasterPage
	{
		protected System.Web.UI.WebControls.ContentPlaceHolder head;
		protected System.Web.UI.WebControls.ContentPlaceHolder MainContent;
		protected void Page_Load(object sender, EventArgs e)
		{
        }
    }
}
