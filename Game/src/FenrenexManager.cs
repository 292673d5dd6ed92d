/*
 * Declares two classes with only empty constructors; FenrenexManager inherits BaseSDKManager's
 * empty hooks.
 */
using UnityEngine;

public class FenrenexManager : BaseSDKManager
{
    public FenrenexManager()
    {
    }
}

public class FenrenexSDK
{
    public FenrenexSDK()
    {
    }
}
