/*
 * Splash screen commands; SetProgress is the only one.
 */
namespace Wellevel.Framework.Splash
{
    public enum SplashScreenCommand
    {
        SetProgress
    }
}
