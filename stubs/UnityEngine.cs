// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Runs SerialTest1 in 20 ms steps; unlike Unity, a later InvokeRepeating replaces the earlier
/// schedule.
/// </summary>
public class MonoBehaviour
{
    string invokeName;
    float invokeTime, invokeRate;

    public void InvokeRepeating(string methodName, float time, float repeatRate)
    {
        invokeName = methodName;
        invokeTime = time;
        invokeRate = repeatRate;
    }

    void Call(string name)
    {
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    void Run()
    {
        Call("Start");
        for (float time = 0; ; time += 0.02f)
        {
            System.Threading.Thread.Sleep(20);
            Call("Update");
            if (time >= invokeTime)
            {
                invokeTime += invokeRate;
                Call(invokeName);
            }
        }
    }

    static void Main()
    {
        new SerialTest1().Run();
    }
}

public class Debug
{
    public static void Log(object message)
    {
        System.Console.WriteLine(message);
    }
}
