/*
 * Exercises the wrappers over the game's native runtime. Fields are written into native objects
 * and read back by pointer. InstallBindings dispatches to a native subclass's override. Failing
 * native bodies surface as Il2CppException, zero pointers are rejected and a boxed Scene comes
 * back as a value. WithBody and Subclass alter or extend the shared GameNative classes for one
 * test.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppNative;
using ST.Scenes.Installer;
using ST.Stage.ApplicationBusinessRules;
using ST.Stage.FrameworksAndDrivers.Repository;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Zenject;

public class WrapperTests
{
    /// <summary>
    /// il2cpp_runtime_invoke catches this throw and returns it through its exception pointer. The
    /// wrapper then raises an Il2CppException that carries this message.
    /// </summary>
    private static readonly Func<IntPtr, IntPtr, IntPtr> Fails = (obj, args) => throw new InvalidOperationException("native failure");

    /// <summary>
    /// Runs the action with the game's native method of that token given another body.
    /// </summary>
    private static void WithBody(NativeClass nativeClass, int token, Func<IntPtr, IntPtr, IntPtr> body, Action action)
    {
        var method = nativeClass.Methods[token];
        var original = method.Body;
        method.Body = body;
        try
        {
            action();
        }
        finally
        {
            // Restoring in finally matters because GameNative's classes outlive the test, so a
            // swapped body would leak into later tests.
            method.Body = original;
        }
    }

    private static NativeClass Subclass(NativeClass parent, string methodName, Func<IntPtr, IntPtr, IntPtr> body)
    {
        // The subclass starts at the parent's size, so the parent's field offsets still hold.
        // Virtual lookup walks from the object's class up through Parent by name, so this token-1
        // method is found before the parent's.
        return new NativeClass("Tests.dll", "Tests", parent.Name + "Subclass", parent).Method(1, methodName, body);
    }

    [Fact]
    public void FieldsReadBackAsWrappersOnTheStoredObjectAndZeroAsNull()
    {
        var image = new Image(GameNative.Image.New());
        var history = new HistorySceneLoadInstaller { _image = image };
        Assert.Equal(image.Pointer, history._image.Pointer);
        // Writing null stores a zero pointer, and a zero pointer reads back as null.
        history._image = null;
        Assert.Null(history._image);

        var projectContext = new ProjectContext(GameNative.ProjectContext.New());
        var projectContextInstaller = new ProjectContextInstaller();
        Assert.Null(projectContextInstaller.projectContext);
        projectContextInstaller.projectContext = projectContext;
        Assert.Equal(projectContext.Pointer, projectContextInstaller.projectContext.Pointer);

        var stageBase = new StageBase(GameNative.StageBase.New());
        var returnStageSelect = new ReturnStageSelect { _stageBase = stageBase };
        Assert.Null(returnStageSelect._stageInitializeInteractor);
        var interactor = new StageInitializeInteractor(GameNative.StageInitializeInteractor.New());
        returnStageSelect._stageInitializeInteractor = interactor;
        Assert.Equal(stageBase.Pointer, returnStageSelect._stageBase.Pointer);
        Assert.Equal(interactor.Pointer, returnStageSelect._stageInitializeInteractor.Pointer);
    }

    [Fact]
    public void InstallBindingsRunsNativeOverrideWhileReturnRunsItsOwnMethod()
    {
        var calls = new List<string>();
        Func<IntPtr, IntPtr, IntPtr> Record(string call) => (obj, args) =>
        {
            calls.Add(call);
            return IntPtr.Zero;
        };
        new HistorySceneLoadInstaller(Subclass(GameNative.HistorySceneLoadInstaller, "InstallBindings", Record("history")).New()).InstallBindings();
        new ProjectContextInstaller(Subclass(GameNative.ProjectContextInstaller, "InstallBindings", Record("project context")).New()).InstallBindings();
        new SceneInstaller(Subclass(GameNative.SceneInstaller, "InstallBindings", Record("scene")).New()).InstallBindings();
        var returnStageSelect = new ReturnStageSelect(Subclass(GameNative.ReturnStageSelect, "Return", Record("return")).New());
        // Return prints its own line and records nothing, unlike the three InstallBindings
        // overrides, which calls lists in order.
        Assert.Equal("ReturnStageSelect.Return", InstallerTests.Output(returnStageSelect.Return));
        Assert.Equal(new[] { "history", "project context", "scene" }, calls);
    }

    [Fact]
    public void NativeExceptionsSurfaceAsIl2CppException()
    {
        var installer = new SceneInstaller(Subclass(GameNative.SceneInstaller, "InstallBindings", Fails).New());
        // The failing body's message passes through the exception pointer into Il2CppException.
        Assert.Equal("native failure", Assert.Throws<Il2CppException>(installer.InstallBindings).Message);
        // The parameterless constructor runs the method with this token, so a failing body makes
        // construction itself throw.
        WithBody(GameNative.ProjectContextInstaller, 100663318, Fails, () => Assert.Throws<Il2CppException>(() => new ProjectContextInstaller()));
    }

    [Fact]
    public void WrapperOnZeroPointerThrowsBeforeAnyNativeCall()
    {
        // The not-null pointer check throws NullReferenceException before any native method is
        // invoked.
        Assert.Throws<NullReferenceException>(new HistorySceneLoadInstaller(IntPtr.Zero).InstallBindings);
        Assert.Throws<NullReferenceException>(new ReturnStageSelect(IntPtr.Zero).Return);
    }

    [Fact]
    public void SearchReturnsTheBoxedSceneAndPredicateItsBool()
    {
        var installer = new SceneInstaller();
        WithBody(GameNative.SceneInstaller, 100663322, (obj, args) => GameNative.Box(new Scene { handle = 42 }), () => Assert.Equal(42, installer.SearchWhereIsSceneInstaller().handle));
        Assert.True(installer._SearchWhereIsSceneInstaller_b__1_0(new GameObject(GameNative.GameObject.New())));
        // Null gives false rather than throwing.
        Assert.False(installer._SearchWhereIsSceneInstaller_b__1_0(null));
    }
}
