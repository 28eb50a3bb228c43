/*
 * Login progress states; a default-initialized value is LoggedOut, the zero member.
 */
namespace SylaVan.Core.P2P
{
    public enum SystemState { LoggedOut, LoggingIn, LoggedIn };
}
