// Stand-in for Unity.
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    internal List<MonoBehaviour> components = new();
    public bool activeSelf = true;
    public void SetActive(bool value)
    {
        activeSelf = value;
    }
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
    public void SendMessage(string methodName)
    {
        foreach (MonoBehaviour component in components)
        {
            // Skips missing methods silently; Unity by default logs an error.
            component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes)?.Invoke(component, null);
        }
    }
}
public class MonoBehaviour
{
    public GameObject gameObject;
    public T GetComponent<T>()
    {
        // Throws if none match; Unity returns null.
        return gameObject.components.OfType<T>().First();
    }
    public static void print(object message)
    {
        Console.WriteLine(message);
    }
}
public static class PlayerPrefs
{
    private static Dictionary<string, string> values = new();
    public static string GetString(string key)
    {
        return values.GetValueOrDefault(key, "");
    }
    public static void SetString(string key, string value)
    {
        values[key] = value;
    }
}
