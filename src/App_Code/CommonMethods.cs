/*
 * Turns a bank's payment response into a status message, logging the raw input first.
 */
using System;
using System.Collections.Specialized;

namespace LORVETRO.iNetNet
{
    public static class CommonMethods
    {
        /// <summary>
        /// Logs the bank's response and returns the payment's status
        /// </summary>
        public static string ProcessBankResponse(string pageName, string bankCode, NameValueCollection response, string referrer)
        {
            // Logged before validation, so responses lacking PRN are still recorded.
            LogWriter.WriteLog(pageName, "ProcessBankResponse", bankCode + " " + response + " " + referrer, "PG");
            string prn = response["PRN"];
            if (string.IsNullOrEmpty(prn))
                throw new ArgumentException("PRN is missing");
            // Only an exact "Y" counts as paid; anything else, including absent, fails.
            if (response["PAID"] == "Y")
                return "Payment " + prn + " of " + response["AMT"] + " is successful. Bank reference: " + response["BID"];
            return "Payment " + prn + " has failed.";
        }
    }
}
