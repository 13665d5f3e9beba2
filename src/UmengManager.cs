/*
 * Reports session start, pause, resume and quit to Umeng Analytics through Unity's lifecycle
 * callbacks.
 */
using UnityEngine;
using Umeng;
public class UmengManager : MonoBehaviour {

    private bool isPause=true;

    void Start () {
	
        // Survives scene loads so pause and quit events keep being reported.
        DontDestroyOnLoad(this.transform.gameObject);

        Analytics.onResume(Analytics.AppKey, Analytics.ChannelId);

	}

    void OnApplicationPause(bool pauseStatus)
    {

        if (pauseStatus)
            Analytics.onPause();
        else
            Analytics.onResume(Analytics.AppKey, Analytics.ChannelId);

        // Remembers the state the engine reported last.
        isPause = pauseStatus;

    }

    void OnApplicationQuit()
    {
        Analytics.onKillProcess();
    }
}
