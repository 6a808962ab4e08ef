using Heyzap;
using WelbeVel.Ads.Api;

namespace WelbeVel.Ads.Impl
{
    /// <summary>
    /// Picks the ad handler by its class name, as BuildConfig.AdNetworkInUse gives it. Null for a
    /// name it does not know.
    /// </summary>
    public class AdHandlerFactory : IAdHandlerFactory
    {
        public IAdHandler GetService(string description, params object[] parameters)
        {
            switch (description)
            {
                case "HeyzapHandler":
                    return new HeyzapHandler();
            }
            return null;
        }
    }
}
