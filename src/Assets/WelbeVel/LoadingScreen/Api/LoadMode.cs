/*
 * Chooses whether loading replaces open scenes or adds to them.
 */
namespace WelbeVel.LoadingScreen.Api
{
    public enum LoadMode
    {
        Single,
        Additive
    }
}
