/*
 * Empty HttpApplication subclass for the site; it adds no members.
 */
namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : global::System.Web.HttpApplication {
    }
}
