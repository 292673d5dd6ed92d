using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The object pool: Spawn hands out a despawned copy of the prefab when one waits, else a new
/// one; Despawn takes back only what the pool spawned.
/// </summary>
public class PrefabManager
{
    private static PrefabManager mInstance;
    private Dictionary<Transform, Transform> mSpawned = new Dictionary<Transform, Transform>();
    private Dictionary<Transform, List<Transform>> mDespawned = new Dictionary<Transform, List<Transform>>();

    public static PrefabManager Instance()
    {
        if (mInstance == null)
        {
            mInstance = new PrefabManager();
        }

        return mInstance;
    }

    public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot)
    {
        Transform t = null;
        List<Transform> waiting;
        if (mDespawned.TryGetValue(prefab, out waiting))
        {
            // 被销毁的(如切换场景)不再复用
            waiting.RemoveAll(w => w == null);
            if (waiting.Count > 0)
            {
                t = waiting[0];
                waiting.RemoveAt(0);
                t.position = pos;
                t.rotation = rot;
            }
        }

        if (t == null)
        {
            t = Object.Instantiate(prefab, pos, rot) as Transform;
        }

        mSpawned[t] = prefab;
        t.gameObject.SetActive(true);
        return t;
    }

    public bool Despawn(Transform t)
    {
        Transform prefab;
        if (t == null || !mSpawned.TryGetValue(t, out prefab))
        {
            return false;
        }

        mSpawned.Remove(t);
        t.gameObject.SetActive(false);
        if (!mDespawned.ContainsKey(prefab))
        {
            mDespawned.Add(prefab, new List<Transform>());
        }

        mDespawned[prefab].Add(t);
        return true;
    }
}
