/*
 * Checks each installer by installing it as the example host does, then asserting by reference
 * which instance a container resolves for a type, or what the installer logs through Output. Scene
 * clones from earlier code stay in the static scene list, so scene checks use names nothing else
 * creates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ST.Scenes.Domain;
using ST.Scenes.Installer;
using ST.Stage.FrameworksAndDrivers;
using ST.Stage.FrameworksAndDrivers.Repository;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zenject;

// The tests share the console and the stand-in native classes.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class InstallerTests
{
    /// <summary>
    /// Installs as a Zenject scene context does: injects the container, then calls InstallBindings.
    /// </summary>
    internal static DiContainer Install(MonoInstaller installer)
    {
        var container = new DiContainer();
        // Inject must come first: InstallBindings reaches the container through
        // MonoInstaller.Container, which Inject sets.
        container.Inject(installer);
        installer.InstallBindings();
        return container;
    }

    /// <summary>
    /// Restoring Console.Out in finally means a throwing action cannot leave the console
    /// redirected. Trim drops WriteLine's trailing newline, so one logged line compares as exact
    /// text.
    /// </summary>
    internal static string Output(Action action)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Trim();
    }

    [Fact]
    public void SimpleScenePlayerInstallerLogsSubScenesInListOrder()
    {
        var installer = new SimpleScenePlayerInstaller { subSceneObject = new List<SerializedSceneObject> { new SerializedSceneObject { name = "A" }, new SerializedSceneObject { name = "B" } } };
        // Names A and B give bindmsg:A B: the prefix, then the names separated by spaces, in list
        // order.
        Assert.Equal("bindmsg:A B", Output(() => Install(installer)));
        Assert.Throws<ArgumentNullException>(() => Install(new SimpleScenePlayerInstaller()));
    }

    [Fact]
    public void FadeInstallerBindsFadeImage()
    {
        var fadeImage = new Image();
        // Same rather than Equal: the container must hand back this very instance.
        Assert.Same(fadeImage, Install(new FadeInstaller { fadeImage = fadeImage }).Resolve<Image>());
    }

    [Fact]
    public void CheckPointMenuInstallerBindsInteractor()
    {
        var interactor = new CheckPointMenuInteractor();
        Assert.Same(interactor, Install(new CheckPointMenuInstaller { checkPointMenuInteractor = interactor }).Resolve<CheckPointMenuInteractor>());
    }

    [Fact]
    public void FadeCanvasInstallerPutsCanvasCloneInSceneAndBindsView()
    {
        var fadeView = new GameObject();
        // Checking absence first proves that the clone found afterwards comes from this install.
        Assert.Null(GameObject.Find("TestCanvas(Clone)"));
        var container = Install(new FadeCanvasInstaller { fadeCanvasPrefab = new GameObject { name = "TestCanvas" }, fadeView = fadeView });
        Assert.Same(fadeView, container.Resolve<GameObject>());
        Assert.NotNull(GameObject.Find("TestCanvas(Clone)"));
    }

    [Fact]
    public void CheckPointInputEventsInstallerBindsIntoOwnAndGivenContainer()
    {
        var installer = new CheckPointInputEventsInstaller { popUpUI = new Image(), _stagePositionInformation = new StagePositionInformation() };
        var given = new DiContainer();
        // InstallInputEvent binds into this un-injected container directly, apart from the
        // installer's own InstallBindings.
        installer.InstallInputEvent(given);
        foreach (var container in new[] { Install(installer), given })
        {
            Assert.Same(installer.popUpUI, container.Resolve<Image>());
            Assert.Same(installer._stagePositionInformation, container.Resolve<StagePositionInformation>());
        }
    }

    [Fact]
    public void SceneTransitionInstallerBindsViewFadeAndWarpFadeIntoSubContainer()
    {
        var installer = new SceneTransitionInstaller { _uiViewFade = new GameObject(), _warpFade = new GameObject() };
        var subContainer = new DiContainer();
        installer.InstallPlayerSceneTransition(subContainer);
        // Both fades bind under GameObject, so each must end up in a different container.
        Assert.Same(installer._uiViewFade, Install(installer).Resolve<GameObject>());
        Assert.Same(installer._warpFade, subContainer.Resolve<GameObject>());
    }

    [Fact]
    public void StageReloadInstallerBindsNothing()
    {
        Assert.Empty(Install(new StageReloadInstaller()).BoundTypes);
    }
}
