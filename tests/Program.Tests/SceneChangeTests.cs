/*
 * Builds one button object with csSceneChange, runs its Start, then clicks a point through the
 * stub GUI and sends OnGUI, checking the static label st and which level was loaded.
 */
using UnityEngine;
using Xunit;

public class SceneChangeTests
{
    static GameObject Scene(bool keyBoard, bool mouse)
    {
        GameObject button = new GameObject();
        csSceneChange change = button.AddComponent<csSceneChange>();
        change.KeyBoard = keyBoard;
        change.Mouse = mouse;
        button.SendMessage("Start");
        // Cleared after Start, so a level name can only come from the OnGUI call, and Null shows
        // nothing was loaded.
        Application.loadedLevelName = null;
        return button;
    }

    [Theory]
    [InlineData(true, false, "Change Mouse Type", "MouseControl")]
    [InlineData(false, true, "Change KeyBoard Type", "KeyBoardControl")]
    public void ClickOnTheButtonLoadsTheOtherScene(bool keyBoard, bool mouse, string label, string level)
    {
        GameObject button = Scene(keyBoard, mouse);
        Assert.Equal(label, csSceneChange.st);
        GUI.Click(199, 284);
        button.SendMessage("OnGUI");
        Assert.Equal(level, Application.loadedLevelName);
    }

    [Fact]
    public void ClickBesideTheButtonLoadsNothing()
    {
        GameObject button = Scene(true, false);
        GUI.Click(100, 290);
        button.SendMessage("OnGUI");
        Assert.Null(Application.loadedLevelName);
    }
}
