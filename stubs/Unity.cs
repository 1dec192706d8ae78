#!/usr/bin/env dotnet
#:include ../src/*.cs
#:property Nullable=disable
// Stand-ins for the Unity player and engine, NGUI and GoKit.
global using System.Numerics;
using System.Reflection;

var menu = new UIMainMenu { loadingText = new() };
void Send(string name) => typeof(UIMainMenu).GetTypeInfo().GetDeclaredMethod(name)?.Invoke(menu, null);
Send("Start");
while ((Input.line = Console.ReadLine()) != null)
{
    Send(Input.line);
    Send("Update");
    Go.update(1);
    Console.WriteLine(menu.loadingText.text + menu.loadingText.transform.position);
}

public class MonoBehaviour { public Transform transform = new(); }

public class Transform { public Vector3 position; }

public class UILabel : MonoBehaviour { public string text; }

enum KeyCode { Escape }

static class Input
{
    public static string line;
    public static bool GetKeyUp(KeyCode key) => line == $"{key}";
}

static class Application
{
    public static void LoadLevelAsync(string name) => Console.WriteLine("Loading " + name);
    public static void Quit() => Environment.Exit(0);
}

class GoTweenConfig { public Vector3 position(Vector3 end, bool isRelative) => end; }

class GoTween(Transform target, float timeLeft, Vector3 end)
{
    Action<GoTween> onComplete;
    public void setOnCompleteHandler(Action<GoTween> handler) => onComplete = handler;
    public void complete() => target.position = end;
    public void destroy() => Go.update -= update;
    public void update(float deltaTime)
    {
        target.position += (end - target.position) * deltaTime / timeLeft;
        if ((timeLeft -= deltaTime) <= 0) { destroy(); onComplete(this); }
    }
}

static class Go
{
    public static Action<float> update = delegate { };
    public static GoTween to(Transform target, float duration, Vector3 end)
    {
        var tween = new GoTween(target, duration, end);
        update += tween.update;
        return tween;
    }
}

namespace UnityEngine
{
    static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
}
