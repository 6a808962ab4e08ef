/*
 * Looks up one IAdNetwork by description and arguments, or returns every network it has.
 */
namespace WelbeVel.Ads.Api {
    public interface IAdNetworkFactory {
        IAdNetwork GetService(string description, params object[] parameters);

        IAdNetwork[] GetServices();
    }
}
