using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Keeps one GameObject per MonoBehaviour type, created on first use; ResetAllInstance destroys
/// them all so the next call makes fresh ones.
/// </summary>
public class MonoInstancePool
{
    private static Dictionary<Type, MonoBehaviour> mInstances = new Dictionary<Type, MonoBehaviour>();

    public static T getInstance<T>() where T : MonoBehaviour, new()
    {
        return getInstance<T>(true, null);
    }

    // bCreate : 没有实例时是否创建, parent : 新建实例的父节点(null 为根节点)
    public static T getInstance<T>(bool bCreate, Transform parent) where T : MonoBehaviour, new()
    {
        MonoBehaviour instance;
        if (mInstances.TryGetValue(typeof(T), out instance) && instance != null)
        {
            return (T)instance;
        }

        if (!bCreate)
        {
            return null;
        }

        GameObject go = new GameObject(typeof(T).Name);
        go.transform.parent = parent;
        T t = go.AddComponent<T>();
        mInstances[typeof(T)] = t;
        return t;
    }

    public static void ResetAllInstance()
    {
        foreach (MonoBehaviour instance in mInstances.Values)
        {
            if (instance != null)
            {
                UnityEngine.Object.Destroy(instance.gameObject);
            }
        }

        mInstances.Clear();
    }
}
