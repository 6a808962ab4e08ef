/*
 * A single initialisation call that takes any number of untyped arguments.
 */
namespace WelbeVel.Ads.Api
{
    public interface IAdNetworkInit
    {
        void Init(params object[] parameters);
    }
}
