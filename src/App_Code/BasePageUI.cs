/*
 * Declares an empty page class that adds nothing to System.Web.UI.Page.
 */
namespace LORVETRO.iNetNet
{
    public class BasePageUI : System.Web.UI.Page
    {
    }
}
