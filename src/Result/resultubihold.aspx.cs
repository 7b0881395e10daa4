/*
 * Handles the first request to a bank result page: it logs the referrer, hands the query string
 * and referrer to CommonMethods.ProcessBankResponse under the key UBIHOLD, and shows the returned
 * markup in the status div, while any exception is logged before redirecting to Error.aspx.
 */
#region NameSpaces
using System;
using LORVETRO.iNetNet;
#endregion

namespace LORVETRO.PaymentGateway
{
    public class ResultUBIHold : BasePageUI, System.Web.SessionState.IRequiresSessionState
    {
        #region Controls
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTransactionStatus;
        protected System.Web.UI.HtmlControls.HtmlTextArea lblTransactionStatus;
        protected System.Web.UI.HtmlControls.HtmlForm Result;
        #endregion

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)this.Context.ApplicationInstance;
            }
        }

        #region Page Load
        /// <summary>
        /// Page Load 
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Runs only on the first request, so a postback does not process the bank response
            // again.
            if (!IsPostBack)
            {				
                try
                {					
                    LogWriter.WriteLog("ResultUBIHold.aspx", "Page_Load", Convert.ToString(Request.UrlReferrer), "PG");
                    
                    // InnerHtml takes the returned string as raw markup, not encoded text.
                    divTransactionStatus.InnerHtml = CommonMethods.ProcessBankResponse("ResultUBIHold.aspx", "UBIHOLD", Request.QueryString, Convert.ToString(Request.UrlReferrer));
                }
                catch(Exception ex)
                {
                    LogWriter.WriteLog("ResultUBIHold.aspx","Page_Load",ex.Message,"PG");
                    // The one-argument Redirect ends the response, so nothing after it runs.
                    Response.Redirect("Error.aspx");
                }
			}
		}
        #endregion
	}
}
