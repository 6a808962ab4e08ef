/*
 * Implements IRewardReaction by swapping an Image's sprite for a configured sprite; it does
 * nothing if either is unassigned.
 */
using UnityEngine;
using UnityEngine.UI;
using WelbeVel.Ads.Api;

public class RewardActionSwitchSprite : MonoBehaviour, IRewardReaction {

    [SerializeField]
    private Image image;
    [SerializeField]
    private Sprite sprite;

    public void Apply()
    {
        if (image == null || sprite == null)
        {
            return;
        }
        image.sprite = sprite;
    }
}
