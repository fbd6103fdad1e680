// The host's part for one scene: the fields Unity's inspector would set, the containers a Zenject
// scene context would inject and install, and the native objects the game's runtime would hold.
using System;
using System.Collections.Generic;
using Il2CppNative;
using ST.Scenes.Domain;
using ST.Scenes.Installer;
using ST.Stage.ApplicationBusinessRules;
using ST.Stage.FrameworksAndDrivers;
using ST.Stage.FrameworksAndDrivers.Repository;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

// Mirrors a scene context: each installer gets a fresh container. Inject must come first, because
// InstallBindings reaches the container through MonoInstaller.Container, which stays null until
// Inject sets it.
DiContainer Install(MonoInstaller installer)
{
    var container = new DiContainer();
    container.Inject(installer);
    installer.InstallBindings();
    return container;
}

// The tests expect this installer to log "bindmsg:" and then the sub-scene names in list order, so
// this line should print bindmsg:Stage StageUI.
Install(new SimpleScenePlayerInstaller { subSceneObject = new List<SerializedSceneObject> { new SerializedSceneObject { name = "Stage" }, new SerializedSceneObject { name = "StageUI" } } });
// The container is dropped because the tests expect this installer to bind nothing.
Install(new StageReloadInstaller());

Console.WriteLine("FadeInstaller binds " + Install(new FadeInstaller { fadeImage = new Image { name = "FadeImage" } }).Resolve<Image>().name);
Console.WriteLine("CheckPointMenuInstaller binds " + Install(new CheckPointMenuInstaller { checkPointMenuInteractor = new CheckPointMenuInteractor { name = "CheckPointMenu" } }).Resolve<CheckPointMenuInteractor>().name);
// Only the view is bound under GameObject. The prefab's clone goes into the scene under the
// prefab's name plus (Clone), so the next line's Find gives null, and .name then throws, if no
// clone was made.
var fadeCanvas = Install(new FadeCanvasInstaller { fadeCanvasPrefab = new GameObject { name = "FadeCanvas" }, fadeView = new GameObject { name = "FadeView" } });
Console.WriteLine("FadeCanvasInstaller binds " + fadeCanvas.Resolve<GameObject>().name + "; the scene holds " + GameObject.Find("FadeCanvas(Clone)").name);
var inputEvents = new CheckPointInputEventsInstaller { popUpUI = new Image { name = "PopUp" }, _stagePositionInformation = new StagePositionInformation { name = "StagePosition" } };
var inputContainer = Install(inputEvents);
// This container is never injected: InstallInputEvent binds the same popup and stage position into
// whatever container it is given.
var inputSubContainer = new DiContainer();
inputEvents.InstallInputEvent(inputSubContainer);
Console.WriteLine($"CheckPointInputEventsInstaller binds {inputContainer.Resolve<Image>().name} {inputContainer.Resolve<StagePositionInformation>().name}; into a sub-container {inputSubContainer.Resolve<Image>().name} {inputSubContainer.Resolve<StagePositionInformation>().name}");
var sceneTransition = new SceneTransitionInstaller { _uiViewFade = new GameObject { name = "UIViewFade" }, _warpFade = new GameObject { name = "WarpFade" } };
var transitionContainer = Install(sceneTransition);
// Both fades bind under GameObject, and a container keeps one instance per type, so the warp fade
// needs its own container.
var warpSubContainer = new DiContainer();
sceneTransition.InstallPlayerSceneTransition(warpSubContainer);
Console.WriteLine($"SceneTransitionInstaller binds {transitionContainer.Resolve<GameObject>().name}; into a sub-container {warpSubContainer.Resolve<GameObject>().name}");

// From here the wrappers sit on native objects made by New, and each read-back is checked by
// Pointer, the native object it wraps.
var image = new Image(GameNative.Image.New());
var history = new HistorySceneLoadInstaller { _image = image };
Console.WriteLine("HistorySceneLoadInstaller._image reads back the same native object: " + (history._image.Pointer == image.Pointer));
// The tests show that a native subclass's override of InstallBindings is the one that runs.
history.InstallBindings();
var projectContext = new ProjectContext(GameNative.ProjectContext.New());
var projectContextInstaller = new ProjectContextInstaller { projectContext = projectContext };
Console.WriteLine("ProjectContextInstaller.projectContext reads back the same native object: " + (projectContextInstaller.projectContext.Pointer == projectContext.Pointer));
projectContextInstaller.InstallBindings();
var stageBase = new StageBase(GameNative.StageBase.New());
var stageInitializeInteractor = new StageInitializeInteractor(GameNative.StageInitializeInteractor.New());
var returnStageSelect = new ReturnStageSelect { _stageBase = stageBase, _stageInitializeInteractor = stageInitializeInteractor };
Console.WriteLine("ReturnStageSelect._stageBase and _stageInitializeInteractor read back the same native objects: " + (returnStageSelect._stageBase.Pointer == stageBase.Pointer && returnStageSelect._stageInitializeInteractor.Pointer == stageInitializeInteractor.Pointer));
// The tests show that Return prints ReturnStageSelect.Return and never runs a native subclass's
// Return override.
returnStageSelect.Return();
var sceneInstaller = new SceneInstaller();
sceneInstaller.InstallBindings();
// The handle comes from a Scene that the native method returns boxed. A test body that boxes
// handle 42 reads back 42.
Console.WriteLine("SceneInstaller.SearchWhereIsSceneInstaller gives the scene with handle " + sceneInstaller.SearchWhereIsSceneInstaller().handle);
// The tests expect true for a native GameObject and false for null.
Console.WriteLine("SceneInstaller's predicate on a native GameObject gives " + sceneInstaller._SearchWhereIsSceneInstaller_b__1_0(new GameObject(GameNative.GameObject.New())));
