/*
 * Declares ShowMoreGames and CloseMoreGames, with parameterless events reporting show, close,
 * processed and load-error states.
 */
using System;

namespace WelbeVel.HouseAds.Api {
    public interface IHouseAdsHandler {
        event Action OnShowMoreGamesEvent;
        event Action OnCloseMoreGamesEvent;
        event Action OnProcessedMoreGamesEvent;
        event Action OnLoadErrorMoreGamesEvent;
        void ShowMoreGames();
        void CloseMoreGames();
    }
}
