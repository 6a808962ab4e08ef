/*
 * Builds and queues reward popups through PopupBuilder and PopupHandler. These are a yes/no
 * question that raises OnWantToWatch on yes, and OK-only notices for no ads and for a failed ad.
 * Button data and the body image are created in Awake from the serialized sprites, so the show
 * methods depend on Awake having run; before that, the builder replaces each null part with a
 * default instance. Labels are built in field initializers with one shared colour. The
 * item-unlocked and unsuccessful-watch handlers do nothing.
 */
using UnityEngine;
using WelbeVel.UI.Api;
using UnityEngine.Events;
using WelbeVel.UI.Impl;

namespace WelbeVel.Ads.Impl
{
    public class DefaultRewardedVideoPopups : MonoBehaviour
    {
        private PopupButtonData yesButton;
        private PopupButtonData noButton;
        private PopupButtonData okButton;
        private PopupImageData bodyImage;
        [SerializeField]
        private UnityEngine.Sprite bodySprite;
        [SerializeField]
        private UnityEngine.Sprite buttonSprite;


        /// <summary>
        /// Color takes channels in the 0 to 1 range, so each 0 to 255 value is divided by 255; for
        /// example, 146 / 255 is about 0.573.
        /// </summary>
        PopupLabelData questionTitle = new PopupLabelData(PopupLabelType.Title, "Video Reward", new Color(146f / 255f, 0f / 255f, 64f / 255f));
        PopupLabelData questionDescription = new PopupLabelData(PopupLabelType.Description, "Do you want to watch a video to unlock this item?", new Color(146f / 255f, 0f / 255f, 64f / 255f));

        PopupLabelData noAdsDescription = new PopupLabelData(PopupLabelType.Description, "No ads available. Please check again later.", new Color(146f / 255f, 0f / 255f, 64f / 255f));
        PopupLabelData failedToWatchDescription = new PopupLabelData(PopupLabelType.Description, "Something went wrong. Please check again later.", new Color(146f / 255f, 0f / 255f, 64f / 255f));

        public UnityEvent OnWantToWatch;

		public void OnShowQuestionShowAdPopup ()
		{
            // The builder is disposed at the end of the using block. By then Show has already
            // called Build, which copies the lists into new arrays, so the queued popup keeps its
            // parts.
            using (PopupBuilder builder = new PopupBuilder()) {
                builder.SetPopupName("Question");
                builder.AddButton(noButton);
                builder.AddButton(yesButton);
                builder.AddLabel(questionTitle);
                builder.AddLabel(questionDescription);
                builder.AddImage(bodyImage);
                // Only the yes button carries PopupResultType.Succes, so pressing no, or any other
                // result, ends the popup without raising OnWantToWatch.
                PopupHandler.Show(builder, delegate (PopupButtonType buttonType, PopupResultType resultType) {
                    Debug.Log("Result : " + resultType);
                    if (resultType == PopupResultType.Succes && OnWantToWatch != null) {
                        OnWantToWatch.Invoke();
                    }
                });
            }
        }

        public void OnShowItemUnlockedPopup()
        {
        }

        public void OnShowNoAdsPopup ()
		{
            using (PopupBuilder builder = new PopupBuilder()) {
                builder.SetPopupName("No Ads");
                builder.AddButton(okButton);
                builder.AddLabel(noAdsDescription);
                // No callback is given, so closing this notice triggers nothing from this class.
                PopupHandler.Show(builder, null);
            }
        }

        public void OnUnSuccesfulWatched ()
		{
            //Only called when the end user didn't watched the video till the end.
        }

        public void OnFailedToWatch ()
		{
            using (PopupBuilder builder = new PopupBuilder()) {
                builder.SetPopupName("FailedToWatch");
                builder.AddButton(okButton);
                builder.AddLabel(failedToWatchDescription);
                PopupHandler.Show(builder, null);
            }
        }
        private void Awake()
        {
            PopupImageData buttonImage = new PopupImageData(PopupImageType.Button, buttonSprite);
            bodyImage = new PopupImageData(PopupImageType.Body, bodySprite);

            // All three buttons share one PopupImageData instance, buttonImage.
            yesButton = new PopupButtonData(PopupButtonType.Yes, PopupResultType.Succes, buttonImage, PopupLabelData.DefaultButtonWhiteYesLabel);
            noButton = new PopupButtonData(PopupButtonType.No, PopupResultType.Unsucces, buttonImage, PopupLabelData.DefaultButtonWhiteNoLabel);
            okButton = new PopupButtonData(PopupButtonType.Oke, PopupResultType.Succes, buttonImage, PopupLabelData.DefaultButtonWhiteOkLabel);
        }
    }
}
