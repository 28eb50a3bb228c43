/*
 * Three stack-trace options; 0, the default for an unassigned field, is
 * OnlyWhenDebuggingOrRunningLocally.
 */
namespace SylaVan.Web.SUserAuthorizations
{
    public enum StackTracePolicy
    {
        OnlyWhenDebuggingOrRunningLocally = 0,
        Always = 1,
        Never = 2,
    }
}
