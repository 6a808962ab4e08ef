namespace WelbeVel.Configurations.Api
{
    /// <summary>
    /// The game's configuration. WelbeVelManager finds the game's one subclass and uses the
    /// BuildConfig that its CreateBuildConfig gives.
    /// </summary>
    public abstract class GameConfiguration
    {
        protected BuildConfig buildConfig;

        protected GameConfiguration(BuildConfig buildConfig)
        {
            this.buildConfig = buildConfig;
        }

        public abstract BuildConfig CreateBuildConfig();
    }
}
