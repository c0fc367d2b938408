namespace DravaVan.Windows.Splash
{
    /// <summary>
    /// Method prototype for custom callback.
    /// </summary>
    /// <param name="surface">Drawing surface to paint on.</param>
    public delegate void SplashScreenCustomizeCallback(SplashScreenSurface surface);
}
