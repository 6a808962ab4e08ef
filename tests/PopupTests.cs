/*
 * Covers PopupBuilder and PopupHandler. The builder keeps buttons in the order added, replaces
 * nulls with defaults, and returns data that later calls do not change. Show rejects a null
 * builder. Popups queue, and each answer reaches its action, its callback and both static events.
 */
using System;
using System.Collections.Generic;
using WelbeVel.UI.Api;
using WelbeVel.UI.Impl;
using Xunit;
using static Scene;

public class PopupTests
{
    [Fact]
    public void BuilderKeepsTheOrderMakesDefaultsOfNullAndBuildsACopy()
    {
        PopupButtonData no = PopupButtonData.DefaultNoButton(null);
        PopupBuilder builder = new PopupBuilder().SetPopupName("Rules").AddButton(no).AddButton(null).AddButton(null, PopupButtonType.Oke).AddLabel(null).AddImage(null);

        PopupData data = builder.Build();
        // These additions come after Build, so the counts below show that the data holds its own
        // arrays.
        builder.AddButton(no).AddLabel(null).AddImage(null);

        Assert.Equal("Rules", data.Name);
        Assert.Equal(3, data.Buttons.Length);
        Assert.Same(no, data.Buttons[0]);
        Assert.NotNull(data.Buttons[1]);
        // A null button given PopupButtonType.Oke is expected to become a default whose result is
        // Succes.
        Assert.Equal(PopupResultType.Succes, data.Buttons[2].ResultType);
        Assert.NotNull(Assert.Single(data.Labels));
        Assert.NotNull(Assert.Single(data.Images));
    }

    [Fact]
    public void ShowWithoutABuilderThrows()
    {
        Assert.Throws<ArgumentNullException>(() => PopupHandler.Show((PopupBuilder)null, null));
    }

    [Fact]
    public void PopupsShowOneAtATimeAndTheAnswerReachesCallbacksAndEvents()
    {
        List<string> log = new List<string>();
        PopupHandler.OnPopupShowEvent = (name, button, result) => log.Add("show " + name + " " + button + " " + result);
        PopupHandler.OnPopupHideEvent = name => log.Add("hide " + name);
        PopupHandler.Show(PopupBuilder.DefaultYesNoPopup(() => log.Add("yes"), () => log.Add("no"), "First", "One"), (button, result) => log.Add("callback " + button + " " + result));
        // The second popup waits until the first is answered.
        PopupHandler.Show(PopupBuilder.DefaultOkePopup(() => log.Add("ok"), "Second", "Two"), null);

        PopupBase first = ShowingPopup();
        List<PopupButton> firstButtons = new List<PopupButton>(first.Buttons);
        Assert.Equal("First", Text(first.Labels[0]));
        Press("Yes");
        // For one answer the order is the button's action, then the Show callback, then the show
        // event, then the hide event.
        Assert.Equal(new[] { "yes", "callback Yes Succes", "show Default - YesNo Yes Succes", "hide Default - YesNo" }, log);

        PopupBase second = ShowingPopup();
        // The queued popup reuses the same PopupBase and its buttons.
        Assert.Same(first, second);
        Assert.Contains(second.Buttons[0], firstButtons);
        Assert.Equal("Second", Text(second.Labels[0]));
        Press("OK");
        // The handler's events are static, so they are cleared so that later tests do not write to
        // this log.
        PopupHandler.OnPopupShowEvent = null;
        PopupHandler.OnPopupHideEvent = null;

        // The first popup filled the first four entries.
        Assert.Equal(new[] { "ok", "show Default - OK Oke Succes", "hide Default - OK" }, log.GetRange(4, 3));
        Assert.Empty(UnityEngine.Object.FindObjectsOfType<PopupBase>());
    }
}
