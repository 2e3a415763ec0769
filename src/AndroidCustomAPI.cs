/*
 * Forwards ad and dialog requests from C# to static methods of Android Java classes through
 * Unity's JNI wrappers, and sets up one persistent scene object carrying AndroidCustomAPI. Calling
 * InitAndroidCustomAPI creates that object, and its Awake fills the static instance; a second call
 * would replace instance with the new object.
 */
using UnityEngine;
using System;




class AndroidBridge
{
    public static void AdShowFailed()
    {
        new AndroidJavaObject("com.mobbanana.opposdk.WindowUtils").CallStatic("ShowPayDialog");
    }

    public static void InitAndroidCustomAPI()
    {
        GameObject androidCustomAPI = new GameObject("AndroidCustomAPI");
        androidCustomAPI.AddComponent<AndroidCustomAPI>();
        GameObject.DontDestroyOnLoad(androidCustomAPI);
    }

    public static void AdShowBanner()
    {
        new AndroidJavaObject("com.mobbanana.opposdk.WindowUtils").CallStatic("addSuspendView");
    }

    public static void HideBanner()
    {
        new AndroidJavaObject("com.mobbanana.opposdk.WindowUtils").CallStatic("hideSuspendView");
    }

    public static bool isRewardLoaded(string tag)
    {
        Debug.Log("qq  isAvailable");
        // Off Android there is no Java side to ask, so the check reports that no video is ready
        // instead of calling into JNI.
        if (Application.platform != RuntimePlatform.Android)
            return false;
        AndroidJNIHelper.debug = false;
        using (AndroidJavaClass jc = new AndroidJavaClass("com.fwunfe.zxky.business.AdBusiness"))
        {
            return jc.CallStatic<Boolean>("isVideoReady", new object[] { tag });
        }

    }

    public static void ShowNote()
    {
        new AndroidJavaObject("com.mobbanana.opposdk.WindowUtils").CallStatic("SetRewardPay");
    }
}

public class AndroidCustomAPI : MonoBehaviour
{
    public static AndroidCustomAPI instance;

    private void Awake()
    {
        instance = this;
        // Renames the object to the component's type name, AndroidCustomAPI, whatever name it was
        // created with.
        this.gameObject.name = this.GetType().ToString();
        DontDestroyOnLoad(this);
    }

    public void OnTestCall(string str)
    {

    }
}
