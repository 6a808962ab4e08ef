/*
 * Contract for looking up an IAdHandler by a description string and optional extra arguments.
 */
using UnityEngine;

namespace WelbeVel.Ads.Api
{
    public interface IAdHandlerFactory
    {
        IAdHandler GetService(string description, params object[] parameters);
    }
}
